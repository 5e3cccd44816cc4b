/*
 * Builds the car state machine from its designer-defined activities when constructed.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace ArabaStateMachineLib
{
	public sealed partial class Workflow1: StateMachineWorkflowActivity
	{
		public Workflow1()
		{
			InitializeComponent();
		}
	}
}
