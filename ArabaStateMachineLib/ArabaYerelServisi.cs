/*
 * Bridges a host and a state-machine workflow through the IArabaHizmetleri contract. The host
 * calls the On* methods to raise the seven command events that the workflow waits for. The
 * workflow calls OnMesajGonder to send text back, which reaches the host as MesajAlindi.
 * MesajAlindiEventArgs carries that text together with the id of the instance that sent it.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace ArabaStateMachineLib
{
    [Serializable]
    public class MesajAlindiEventArgs : ExternalDataEventArgs
    {
        string _bilgi;

        public string Bilgi
        {
            get { return _bilgi; }
            set { _bilgi = value; }
        }

        /// <summary>
        /// The base constructor stores the instance id, so a handler can tell which workflow
        /// instance sent the text.
        /// </summary>
        public MesajAlindiEventArgs(Guid ornekId, string bilgi) : base(ornekId) {
            _bilgi = bilgi;
        }
    }    
    
    public class ArabaYerelServisi : IArabaHizmetleri
    {
        public event EventHandler<ExternalDataEventArgs> ArabayiCalistir;
        public event EventHandler<ExternalDataEventArgs> MotoruDurdur;
        public event EventHandler<ExternalDataEventArgs> Dur;
        public event EventHandler<ExternalDataEventArgs> Ilerle;
        public event EventHandler<ExternalDataEventArgs> GeriGit;
        public event EventHandler<ExternalDataEventArgs> ArabadanCik;
        public event EventHandler<ExternalDataEventArgs> SelektorYap;


        /// <summary>
        /// Reads the id of the workflow instance that is currently executing, so this must be
        /// called from inside a running workflow, as its external-method calls do. If nothing has
        /// subscribed, the message is dropped.
        /// </summary>
        public void OnMesajGonder(string message) {
            if (MesajAlindi != null) {
                MesajAlindiEventArgs e = new MesajAlindiEventArgs(WorkflowEnvironment.WorkflowInstanceId, message);
                MesajAlindi(this, e);
            }
        }

        /// <summary>
        /// This event is not part of IArabaHizmetleri, so the host subscribes to it through this
        /// concrete class.
        /// </summary>
        public event EventHandler<MesajAlindiEventArgs> MesajAlindi;

        /// <summary>
        /// The args carry the id of the target instance. Each On* method raises its event with a
        /// null sender and does nothing when no one has subscribed.
        /// </summary>
        public void OnArabayiCalistir(ExternalDataEventArgs args)
        {
            if (ArabayiCalistir != null)
                ArabayiCalistir(null, args);
        }

        public void OnMotoruDurdur(ExternalDataEventArgs args)
        {
            if (MotoruDurdur != null)
                MotoruDurdur(null, args);
        }

        public void OnDur(ExternalDataEventArgs args)
        {
            if (Dur != null)
                Dur(null, args);
        }

        public void OnIlerle(ExternalDataEventArgs args)
        {
            if (Ilerle != null)
                Ilerle(null, args);
        }

        public void OnGeriGit(ExternalDataEventArgs args)
        {
            if (GeriGit != null)
                GeriGit(null, args);
        }

        public void OnSelektorYap(ExternalDataEventArgs args)
        {
            if (SelektorYap != null)
                SelektorYap(null, args);
        }


        public void OnArabadanCik(ExternalDataEventArgs args)
        {
            if (ArabadanCik != null)
                ArabadanCik(null, args);
        }
    
    }
}
