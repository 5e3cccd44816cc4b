using System;
using System.Workflow.Activities;

namespace ArabaStateMachineLib
{
    /// <summary>
    /// Local Service Interface which is used to send whether the Car will go 
    /// forward, backward, stop...
    /// </summary>
    [ExternalDataExchange]
    public interface IArabaHizmetleri
    {
        /// <summary>
        /// Event names must match the EventName strings in the workflow designer exactly, or
        /// handlers never fire.
        /// </summary>
        event EventHandler<ExternalDataEventArgs> ArabayiCalistir;
        event EventHandler<ExternalDataEventArgs> MotoruDurdur;
        event EventHandler<ExternalDataEventArgs> Dur;
        event EventHandler<ExternalDataEventArgs> Ilerle;
        event EventHandler<ExternalDataEventArgs> GeriGit;
        event EventHandler<ExternalDataEventArgs> ArabadanCik;
        event EventHandler<ExternalDataEventArgs> SelektorYap;
        /// <summary>
        /// The workflow calls this by name with a parameter named "message"; renaming either breaks
        /// the bindings.
        /// </summary>
        void OnMesajGonder(string message);
    }
}
