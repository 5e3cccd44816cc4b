// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which is not to be had
// here: the state machine's activities and the local-service exchange, with only the members that
// this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public class StateActivity : CompositeActivity { }

    public class StateMachineWorkflowActivity : StateActivity
    {
        public string InitialStateName { get; set; }
        public string CompletedStateName { get; set; }
        public object DynamicUpdateCondition { get; set; }
    }

    public class EventDrivenActivity : CompositeActivity { }

    public class StateInitializationActivity : CompositeActivity { }

    /// <summary>
    /// The first child of an EventDrivenActivity: the event that starts it. Its own run does nothing,
    /// since the event has already come when it runs.
    /// </summary>
    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }
        public string EventName { get; set; }
    }

    public class CallExternalMethodActivity : Activity
    {
        public CallExternalMethodActivity() { ParameterBindings = new List<WorkflowParameterBinding>(); }

        public Type InterfaceType { get; set; }
        public string MethodName { get; set; }
        public List<WorkflowParameterBinding> ParameterBindings { get; private set; }

        /// <summary>
        /// Calls the method on the local service, each argument taken by its parameter's name.
        /// </summary>
        internal override void Calistir(WorkflowInstance ornek)
        {
            MethodInfo metot = InterfaceType.GetMethod(MethodName);
            object[] argumanlar = metot.GetParameters()
                .Select(p => ParameterBindings.First(b => b.ParameterName == p.Name).Value).ToArray();
            metot.Invoke(ornek.Degisim.ServisBul(InterfaceType), argumanlar);
        }
    }

    public class SetStateActivity : Activity
    {
        public string TargetStateName { get; set; }

        internal override void Calistir(WorkflowInstance ornek)
        {
            ornek.HedefDurum = TargetStateName;
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute { }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId) { InstanceId = instanceId; }

        public Guid InstanceId { get; set; }

        /// <summary>
        /// The stand-in always handles an event before the raise returns, so this is always met.
        /// </summary>
        public bool WaitForIdle { get; set; }
    }

    public class ExternalDataExchangeService
    {
        readonly List<object> _servisler = new List<object>();

        internal WorkflowRuntime Calisma;

        /// <summary>
        /// Subscribes to every event of each [ExternalDataExchange] interface of the service, and
        /// hands each raise to the runtime that this exchange service was added to.
        /// </summary>
        public void AddService(object service)
        {
            _servisler.Add(service);
            foreach (Type arayuz in service.GetType().GetInterfaces())
                if (arayuz.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                    foreach (EventInfo olay in arayuz.GetEvents())
                        olay.AddEventHandler(service, new EventHandler<ExternalDataEventArgs>(
                            (sender, e) => Calisma.OlayGonder(arayuz, olay.Name, e)));
        }

        internal object ServisBul(Type arayuz)
        {
            return _servisler.First(arayuz.IsInstanceOfType);
        }
    }
}
