// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which is not to be
// had here: the activity tree, with only the members that this project calls.
using System.Collections.ObjectModel;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        public string Name { get; set; }

        internal CompositeActivity Parent;

        /// <summary>
        /// Does this activity's work for the instance that runs it.
        /// </summary>
        internal virtual void Calistir(WorkflowInstance ornek) { }
    }

    public class ActivityCollection : Collection<Activity>
    {
        readonly CompositeActivity _sahip;

        internal ActivityCollection(CompositeActivity sahip) { _sahip = sahip; }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = _sahip;
            base.InsertItem(index, item);
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity() { Activities = new ActivityCollection(this); }

        public ActivityCollection Activities { get; private set; }

        public bool CanModifyActivities { get; set; }

        /// <summary>
        /// Runs the children in order.
        /// </summary>
        internal override void Calistir(WorkflowInstance ornek)
        {
            foreach (Activity etkinlik in Activities)
                etkinlik.Calistir(ornek);
        }
    }

    public class WorkflowParameterBinding
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
