// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which is not to be had here:
// it runs each instance of a state machine on the thread that starts it or raises an event to it,
// with only the members that this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        readonly Dictionary<Guid, WorkflowInstance> _ornekler = new Dictionary<Guid, WorkflowInstance>();

        internal ExternalDataExchangeService Degisim;

        /// <summary>
        /// Nothing to start: instances run on their callers' threads.
        /// </summary>
        public void StartRuntime() { }

        public void AddService(object service)
        {
            Degisim = (ExternalDataExchangeService)service;
            Degisim.Calisma = this;
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            WorkflowInstance ornek = new WorkflowInstance(this, (StateMachineWorkflowActivity)Activator.CreateInstance(workflowType));
            lock (_ornekler)
                _ornekler.Add(ornek.InstanceId, ornek);
            return ornek;
        }

        /// <summary>
        /// Hands a raised event to the running instance that the args name; throws where there is
        /// none, or where its state does not wait for that event.
        /// </summary>
        internal void OlayGonder(Type arayuz, string olayAdi, ExternalDataEventArgs e)
        {
            WorkflowInstance ornek;
            lock (_ornekler)
                _ornekler.TryGetValue(e.InstanceId, out ornek);
            if (ornek == null || !ornek.OlayiIsle(arayuz, olayAdi))
                throw new InvalidOperationException(string.Format(
                    "{0}.{1} olayı {2} örneğine iletilemedi: örnek çalışmıyor ya da bu olayı beklemiyor.",
                    arayuz.Name, olayAdi, e.InstanceId));
        }

        internal void Bitir(WorkflowInstance ornek)
        {
            lock (_ornekler)
                _ornekler.Remove(ornek.InstanceId);
        }
    }

    public class WorkflowInstance
    {
        readonly WorkflowRuntime _calisma;
        readonly StateMachineWorkflowActivity _akis;
        StateActivity _durum;

        internal string HedefDurum;

        internal WorkflowInstance(WorkflowRuntime calisma, StateMachineWorkflowActivity akis)
        {
            _calisma = calisma;
            _akis = akis;
            InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; private set; }

        internal ExternalDataExchangeService Degisim { get { return _calisma.Degisim; } }

        public void Start()
        {
            lock (_akis)
                Calistir(null, _akis.InitialStateName);
        }

        /// <summary>
        /// Runs the EventDrivenActivity that starts with this event, looked for in the current state,
        /// then in each state that holds it, then in the workflow; false where none waits for it.
        /// </summary>
        internal bool OlayiIsle(Type arayuz, string olayAdi)
        {
            lock (_akis)
            {
                for (CompositeActivity kap = _durum; kap != null; kap = kap.Parent)
                    foreach (EventDrivenActivity olay in kap.Activities.OfType<EventDrivenActivity>())
                    {
                        HandleExternalEventActivity bekleyen = olay.Activities[0] as HandleExternalEventActivity;
                        if (bekleyen != null && bekleyen.InterfaceType == arayuz && bekleyen.EventName == olayAdi)
                        {
                            Calistir(olay, null);
                            return true;
                        }
                    }
                return false;
            }
        }

        /// <summary>
        /// Runs an activity as this instance, then enters each state that is set, running its
        /// initialization; the completed state ends the instance.
        /// </summary>
        void Calistir(Activity etkinlik, string hedef)
        {
            Guid onceki = WorkflowEnvironment.WorkflowInstanceId;
            WorkflowEnvironment.WorkflowInstanceId = InstanceId;
            try
            {
                HedefDurum = hedef;
                if (etkinlik != null)
                    etkinlik.Calistir(this);
                while (HedefDurum != null)
                {
                    _durum = (StateActivity)Bul(_akis, HedefDurum);
                    HedefDurum = null;
                    foreach (StateInitializationActivity baslangic in _durum.Activities.OfType<StateInitializationActivity>())
                        baslangic.Calistir(this);
                    if (_durum.Name == _akis.CompletedStateName)
                    {
                        _durum = null;
                        _calisma.Bitir(this);
                    }
                }
            }
            finally
            {
                WorkflowEnvironment.WorkflowInstanceId = onceki;
            }
        }

        static Activity Bul(CompositeActivity kap, string ad)
        {
            foreach (Activity etkinlik in kap.Activities)
            {
                CompositeActivity alt = etkinlik as CompositeActivity;
                Activity bulunan = etkinlik.Name == ad ? etkinlik : alt == null ? null : Bul(alt, ad);
                if (bulunan != null)
                    return bulunan;
            }
            return null;
        }
    }

    public static class WorkflowEnvironment
    {
        [ThreadStatic]
        static Guid _ornekId;

        /// <summary>
        /// The id of the instance that runs on this thread; Guid.Empty outside a run.
        /// </summary>
        public static Guid WorkflowInstanceId
        {
            get { return _ornekId; }
            internal set { _ornekId = value; }
        }
    }
}
