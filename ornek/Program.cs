/*
 * Reads the command-line words in order and drives one car state machine instance with them,
 * printing each message the local service reports. The runtime, the exchange service and the car
 * service are joined once; yeni creates and starts an instance, and each other word raises its
 * event against ornekId. For example, yeni calistir ilerle dur prints Araba Hazır, Motor
 * Çalıştırıldı, Ileri gidiyor, Araba Durdu.
 */
using System;
using System.Text;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using ArabaStateMachineLib;

namespace Ornek
{
    /// <summary>
    /// Joins the library as Window1 does, then for each command-line word in order does what the
    /// matching Window1 button does: yeni, calistir, kapat, selektor, ilerle, geri, dur, in.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The instance that later words go to, set by yeni and by every message received; before
        /// any yeni it is Guid.Empty, so the word finds no instance and its error is printed.
        /// </summary>
        static Guid ornekId = Guid.Empty;

        static void Main(string[] args)
        {
            // The messages are Turkish: print them as UTF-8 whatever the terminal's locale says.
            Console.OutputEncoding = new UTF8Encoding(false);
            WorkflowRuntime wf = new WorkflowRuntime();
            wf.StartRuntime();

            ExternalDataExchangeService exc = new ExternalDataExchangeService();
            wf.AddService(exc);

            ArabaYerelServisi arabaServisi = new ArabaYerelServisi();
            // Subscribed before any instance starts, so the message a new instance sends as it
            // starts is printed too.
            arabaServisi.MesajAlindi += delegate(object sender, MesajAlindiEventArgs e)
            {
                ornekId = e.InstanceId;
                Console.WriteLine(e.Bilgi);
            };
            exc.AddService(arabaServisi);

            foreach (string kelime in args)
            {
                if (kelime == "yeni")
                {
                    WorkflowInstance ornek = wf.CreateWorkflow(typeof(Workflow1), null);
                    ornek.Start();
                    ornekId = ornek.InstanceId;
                    continue;
                }
                ExternalDataEventArgs arg = new ExternalDataEventArgs(ornekId);
                arg.WaitForIdle = true;
                try
                {
                    switch (kelime)
                    {
                        case "calistir": arabaServisi.OnArabayiCalistir(arg); break;
                        case "kapat": arabaServisi.OnMotoruDurdur(arg); break;
                        case "selektor": arabaServisi.OnSelektorYap(arg); break;
                        case "ilerle": arabaServisi.OnIlerle(arg); break;
                        case "geri": arabaServisi.OnGeriGit(arg); break;
                        case "dur": arabaServisi.OnDur(arg); break;
                        case "in": arabaServisi.OnArabadanCik(arg); break;
                        default: Console.WriteLine("Bilinmeyen komut: " + kelime); break;
                    }
                }
                catch (Exception ex)
                {
                    // An event with no running instance behind it, as after in, or one the current
                    // state does not wait for, throws; printing it lets the next word still run.
                    Console.WriteLine(ex.Message);
                }
            }
        }
    }
}
