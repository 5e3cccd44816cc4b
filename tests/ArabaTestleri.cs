/*
 * Tests that start car state machine instances through the runtime and raise each car event
 * through the local service, then check the messages the service reports, in order. Each test gets
 * fresh fields, so no test shares a runtime, service or message list with another. Messages land
 * in _mesajlar while a raise is still running, so they can be checked as soon as the call returns.
 * Mesajlar drains the list, so a test checks only what its own steps sent. An event that no
 * running instance waits for is expected to throw and to leave both state and messages unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using ArabaStateMachineLib;
using Xunit;

namespace Testler
{
    /// <summary>
    /// Drives Workflow1 through ArabaYerelServisi, joined to the runtime as Window1 joins them.
    /// </summary>
    public class ArabaTestleri
    {
        readonly WorkflowRuntime _wf = new WorkflowRuntime();
        readonly ArabaYerelServisi _arabaServisi = new ArabaYerelServisi();
        /// <summary>
        /// Filled by the MesajAlindi handler in arrival order; tests read it through Mesajlar or,
        /// where instance ids matter, directly.
        /// </summary>
        readonly List<MesajAlindiEventArgs> _mesajlar = new List<MesajAlindiEventArgs>();

        public ArabaTestleri()
        {
            _wf.StartRuntime();
            ExternalDataExchangeService exc = new ExternalDataExchangeService();
            // Adding the exchange service to the runtime is what lets a raise through it reach an
            // instance.
            _wf.AddService(exc);
            _arabaServisi.MesajAlindi += (sender, e) => _mesajlar.Add(e);
            // Subscribes to the service's events, so each On call below is passed on to the
            // instance its args name.
            exc.AddService(_arabaServisi);
        }

        Guid YeniAraba()
        {
            WorkflowInstance ornek = _wf.CreateWorkflow(typeof(Workflow1), null);
            ornek.Start();
            return ornek.InstanceId;
        }

        static ExternalDataEventArgs Arg(Guid ornekId)
        {
            return new ExternalDataEventArgs(ornekId) { WaitForIdle = true };
        }

        /// <summary>
        /// The messages that came since the last call.
        /// </summary>
        string[] Mesajlar()
        {
            string[] bilgiler = _mesajlar.Select(e => e.Bilgi).ToArray();
            _mesajlar.Clear();
            return bilgiler;
        }

        [Fact]
        public void YeniAraba_HazirOldugunuOrneginKimligiyleSoyler()
        {
            Guid id = YeniAraba();

            MesajAlindiEventArgs mesaj = Assert.Single(_mesajlar);
            Assert.Equal("Araba Hazır", mesaj.Bilgi);
            Assert.Equal(id, mesaj.InstanceId);
        }

        [Fact]
        public void MotorCalistirilir()
        {
            Guid id = YeniAraba();
            // Drops the ready message that starting the instance sent.
            Mesajlar();

            _arabaServisi.OnArabayiCalistir(Arg(id));

            Assert.Equal(new[] { "Motor Çalıştırıldı" }, Mesajlar());
        }

        [Fact]
        public void IlerlerDururVeYenidenIlerleyebilir()
        {
            Guid id = YeniAraba();
            _arabaServisi.OnArabayiCalistir(Arg(id));
            Mesajlar();

            _arabaServisi.OnIlerle(Arg(id));
            _arabaServisi.OnDur(Arg(id));
            _arabaServisi.OnIlerle(Arg(id));

            Assert.Equal(new[] { "Ileri gidiyor", "Araba Durdu", "Ileri gidiyor" }, Mesajlar());
        }

        [Fact]
        public void GeriGiderVeDurur()
        {
            Guid id = YeniAraba();
            _arabaServisi.OnArabayiCalistir(Arg(id));
            Mesajlar();

            _arabaServisi.OnGeriGit(Arg(id));
            _arabaServisi.OnDur(Arg(id));

            Assert.Equal(new[] { "Araba geri gidiyor", "Araba Durdu" }, Mesajlar());
        }

        [Fact]
        public void MotorKapaninca_ArabaYenidenHazirOlur()
        {
            Guid id = YeniAraba();
            _arabaServisi.OnArabayiCalistir(Arg(id));
            Mesajlar();

            _arabaServisi.OnMotoruDurdur(Arg(id));
            _arabaServisi.OnArabayiCalistir(Arg(id));

            // Shutting the engine returns the car to its ready state, which reports Araba Hazır
            // again before the engine can be started once more.
            Assert.Equal(new[] { "Motor kapatıldı", "Araba Hazır", "Motor Çalıştırıldı" }, Mesajlar());
        }

        [Fact]
        public void Selektor_HerDurumdaCalisirVeDurumuDegistirmez()
        {
            Guid id = YeniAraba();
            Mesajlar();

            // Sent first while ready and again while moving; each following event is still
            // accepted, which shows that neither selector changed the state.
            _arabaServisi.OnSelektorYap(Arg(id));
            _arabaServisi.OnArabayiCalistir(Arg(id));
            _arabaServisi.OnIlerle(Arg(id));
            _arabaServisi.OnSelektorYap(Arg(id));
            _arabaServisi.OnDur(Arg(id));

            Assert.Equal(new[] { "Araba selektör yapıyor", "Motor Çalıştırıldı", "Ileri gidiyor",
                "Araba selektör yapıyor", "Araba Durdu" }, Mesajlar());
        }

        [Fact]
        public void ArabadanInilince_ArabaBiter()
        {
            Guid id = YeniAraba();
            Mesajlar();

            _arabaServisi.OnArabadanCik(Arg(id));

            Assert.Equal(new[] { "Arabadan inildi" }, Mesajlar());
            // The finished instance is gone from the runtime, so any later event throws.
            Assert.ThrowsAny<Exception>(() => _arabaServisi.OnSelektorYap(Arg(id)));
        }

        [Fact]
        public void ArabaYokken_OlayHataVerir()
        {
            Exception hata = Assert.ThrowsAny<Exception>(() => _arabaServisi.OnArabayiCalistir(Arg(Guid.Empty)));

            Assert.Contains("ArabayiCalistir", hata.Message);
            Assert.Contains(Guid.Empty.ToString(), hata.Message);
            // A rejected raise sends no message.
            Assert.Empty(_mesajlar);
        }

        [Fact]
        public void DurumunBeklemedigiOlay_HataVeririVeHicbirSeyDegismez()
        {
            Guid id = YeniAraba();
            _arabaServisi.OnArabayiCalistir(Arg(id));
            Mesajlar();

            // While the engine runs, leaving the car is rejected; while moving forward, going back
            // and shutting the engine are rejected too. Only the accepted ilerle and dur add
            // messages.
            Exception hata = Assert.ThrowsAny<Exception>(() => _arabaServisi.OnArabadanCik(Arg(id)));
            Assert.Contains("ArabadanCik", hata.Message);
            _arabaServisi.OnIlerle(Arg(id));
            Assert.ThrowsAny<Exception>(() => _arabaServisi.OnGeriGit(Arg(id)));
            Assert.ThrowsAny<Exception>(() => _arabaServisi.OnMotoruDurdur(Arg(id)));
            _arabaServisi.OnDur(Arg(id));

            Assert.Equal(new[] { "Ileri gidiyor", "Araba Durdu" }, Mesajlar());
        }

        [Fact]
        public void IkiAraba_BirbirindenAyriKalir()
        {
            Guid birinci = YeniAraba();
            Guid ikinci = YeniAraba();
            _arabaServisi.OnArabayiCalistir(Arg(birinci));
            // Clears both instances' ready messages and the first one's start message.
            _mesajlar.Clear();

            _arabaServisi.OnArabadanCik(Arg(ikinci));
            _arabaServisi.OnIlerle(Arg(birinci));

            // Each message carries the id of the instance that sent it, in the order the events
            // were raised.
            Assert.Equal(new[] { ikinci, birinci }, _mesajlar.Select(e => e.InstanceId));
            Assert.Equal(new[] { "Arabadan inildi", "Ileri gidiyor" }, Mesajlar());
        }
    }
}
