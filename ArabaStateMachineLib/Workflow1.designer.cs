using System.Workflow.ComponentModel;
using System.Workflow.Activities;

namespace ArabaStateMachineLib
{
	partial class Workflow1
	{
		#region Designer generated code

		[System.Diagnostics.DebuggerNonUserCode]
		private void InitializeComponent()
		{
			this.CanModifyActivities = true;
			WorkflowParameterBinding workflowparameterbinding1 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding2 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding3 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding4 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding5 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding6 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding7 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding8 = new WorkflowParameterBinding();
			this.setStateActivity7 = new SetStateActivity();
			this.callExternalMethodActivity8 = new CallExternalMethodActivity();
			this.handleExternalEventActivity7 = new HandleExternalEventActivity();
			this.setStateActivity5 = new SetStateActivity();
			this.callExternalMethodActivity6 = new CallExternalMethodActivity();
			this.handleExternalEventActivity5 = new HandleExternalEventActivity();
			this.setStateActivity4 = new SetStateActivity();
			this.callExternalMethodActivity5 = new CallExternalMethodActivity();
			this.handleExternalEventActivity4 = new HandleExternalEventActivity();
			this.setStateActivity3 = new SetStateActivity();
			this.callExternalMethodActivity4 = new CallExternalMethodActivity();
			this.handleExternalEventActivity3 = new HandleExternalEventActivity();
			this.setStateActivity2 = new SetStateActivity();
			this.callExternalMethodActivity3 = new CallExternalMethodActivity();
			this.handleExternalEventActivity2 = new HandleExternalEventActivity();
			this.callExternalMethodActivity2 = new CallExternalMethodActivity();
			this.setStateActivity1 = new SetStateActivity();
			this.callExternalMethodActivity1 = new CallExternalMethodActivity();
			this.handleExternalEventActivity1 = new HandleExternalEventActivity();
			this.ArabayiDurdurOlayi = new EventDrivenActivity();
			this.ArabaIlerliyor = new StateActivity();
			this.ArabaGeriGidiyor = new StateActivity();
			this.callExternalMethodActivity9 = new CallExternalMethodActivity();
			this.handleExternalEventActivity8 = new HandleExternalEventActivity();
			this.MotoruKapatOlayi = new EventDrivenActivity();
			this.ArabaGeriGidiyorOlayi = new EventDrivenActivity();
			this.IleriGitOlayi = new EventDrivenActivity();
			this.ArabadanCikOlayi = new EventDrivenActivity();
			this.stateInitializationActivity1 = new StateInitializationActivity();
			this.MotorCalistirOlayi = new EventDrivenActivity();
			this.HareketEdiyor = new StateActivity();
			this.SelektorYapOlayi = new EventDrivenActivity();
			this.ArabadanCikilmistir = new StateActivity();
			this.MotorCalisiyor = new StateActivity();
			this.MotorCalismiyor = new StateActivity();
			// 
			// setStateActivity7
			// 
			this.setStateActivity7.Name = "setStateActivity7";
			this.setStateActivity7.TargetStateName = "MotorCalisiyor";
			// 
			// callExternalMethodActivity8
			// 
			this.callExternalMethodActivity8.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity8.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity8.Name = "callExternalMethodActivity8";
			workflowparameterbinding1.ParameterName = "message";
			workflowparameterbinding1.Value = "Araba Durdu";
			this.callExternalMethodActivity8.ParameterBindings.Add(workflowparameterbinding1);
			// 
			// handleExternalEventActivity7
			// 
			this.handleExternalEventActivity7.EventName = "Dur";
			this.handleExternalEventActivity7.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity7.Name = "handleExternalEventActivity7";
			// 
			// setStateActivity5
			// 
			this.setStateActivity5.Name = "setStateActivity5";
			this.setStateActivity5.TargetStateName = "MotorCalismiyor";
			// 
			// callExternalMethodActivity6
			// 
			this.callExternalMethodActivity6.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity6.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity6.Name = "callExternalMethodActivity6";
			workflowparameterbinding2.ParameterName = "message";
			workflowparameterbinding2.Value = "Motor kapatıldı";
			this.callExternalMethodActivity6.ParameterBindings.Add(workflowparameterbinding2);
			// 
			// handleExternalEventActivity5
			// 
			this.handleExternalEventActivity5.EventName = "MotoruDurdur";
			this.handleExternalEventActivity5.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity5.Name = "handleExternalEventActivity5";
			// 
			// setStateActivity4
			// 
			this.setStateActivity4.Name = "setStateActivity4";
			this.setStateActivity4.TargetStateName = "ArabaGeriGidiyor";
			// 
			// callExternalMethodActivity5
			// 
			this.callExternalMethodActivity5.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity5.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity5.Name = "callExternalMethodActivity5";
			workflowparameterbinding3.ParameterName = "message";
			workflowparameterbinding3.Value = "Araba geri gidiyor";
			this.callExternalMethodActivity5.ParameterBindings.Add(workflowparameterbinding3);
			// 
			// handleExternalEventActivity4
			// 
			this.handleExternalEventActivity4.EventName = "GeriGit";
			this.handleExternalEventActivity4.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity4.Name = "handleExternalEventActivity4";
			// 
			// setStateActivity3
			// 
			this.setStateActivity3.Name = "setStateActivity3";
			this.setStateActivity3.TargetStateName = "ArabaIlerliyor";
			// 
			// callExternalMethodActivity4
			// 
			this.callExternalMethodActivity4.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity4.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity4.Name = "callExternalMethodActivity4";
			workflowparameterbinding4.ParameterName = "message";
			workflowparameterbinding4.Value = "Ileri gidiyor";
			this.callExternalMethodActivity4.ParameterBindings.Add(workflowparameterbinding4);
			// 
			// handleExternalEventActivity3
			// 
			this.handleExternalEventActivity3.EventName = "Ilerle";
			this.handleExternalEventActivity3.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity3.Name = "handleExternalEventActivity3";
			// 
			// setStateActivity2
			// 
			this.setStateActivity2.Name = "setStateActivity2";
			this.setStateActivity2.TargetStateName = "ArabadanCikilmistir";
			// 
			// callExternalMethodActivity3
			// 
			this.callExternalMethodActivity3.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity3.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity3.Name = "callExternalMethodActivity3";
			workflowparameterbinding5.ParameterName = "message";
			workflowparameterbinding5.Value = "Arabadan inildi";
			this.callExternalMethodActivity3.ParameterBindings.Add(workflowparameterbinding5);
			// 
			// handleExternalEventActivity2
			// 
			this.handleExternalEventActivity2.EventName = "ArabadanCik";
			this.handleExternalEventActivity2.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity2.Name = "handleExternalEventActivity2";
			// 
			// callExternalMethodActivity2
			// 
			this.callExternalMethodActivity2.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity2.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity2.Name = "callExternalMethodActivity2";
			workflowparameterbinding6.ParameterName = "message";
			workflowparameterbinding6.Value = "Araba Hazır";
			this.callExternalMethodActivity2.ParameterBindings.Add(workflowparameterbinding6);
			// 
			// setStateActivity1
			// 
			this.setStateActivity1.Name = "setStateActivity1";
			this.setStateActivity1.TargetStateName = "MotorCalisiyor";
			// 
			// callExternalMethodActivity1
			// 
			this.callExternalMethodActivity1.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity1.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity1.Name = "callExternalMethodActivity1";
			workflowparameterbinding7.ParameterName = "message";
			workflowparameterbinding7.Value = "Motor Çalıştırıldı";
			this.callExternalMethodActivity1.ParameterBindings.Add(workflowparameterbinding7);
			// 
			// handleExternalEventActivity1
			// 
			this.handleExternalEventActivity1.EventName = "ArabayiCalistir";
			this.handleExternalEventActivity1.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity1.Name = "handleExternalEventActivity1";
			// 
			// ArabayiDurdurOlayi
			// 
			this.ArabayiDurdurOlayi.Activities.Add(this.handleExternalEventActivity7);
			this.ArabayiDurdurOlayi.Activities.Add(this.callExternalMethodActivity8);
			this.ArabayiDurdurOlayi.Activities.Add(this.setStateActivity7);
			this.ArabayiDurdurOlayi.Name = "ArabayiDurdurOlayi";
			// 
			// ArabaIlerliyor
			// 
			this.ArabaIlerliyor.Name = "ArabaIlerliyor";
			// 
			// ArabaGeriGidiyor
			// 
			this.ArabaGeriGidiyor.Name = "ArabaGeriGidiyor";
			// 
			// callExternalMethodActivity9
			// 
			this.callExternalMethodActivity9.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.callExternalMethodActivity9.MethodName = "OnMesajGonder";
			this.callExternalMethodActivity9.Name = "callExternalMethodActivity9";
			workflowparameterbinding8.ParameterName = "message";
			workflowparameterbinding8.Value = "Araba selektör yapıyor";
			this.callExternalMethodActivity9.ParameterBindings.Add(workflowparameterbinding8);
			// 
			// handleExternalEventActivity8
			// 
			this.handleExternalEventActivity8.EventName = "SelektorYap";
			this.handleExternalEventActivity8.InterfaceType = typeof(ArabaStateMachineLib.IArabaHizmetleri);
			this.handleExternalEventActivity8.Name = "handleExternalEventActivity8";
			// 
			// MotoruKapatOlayi
			// 
			this.MotoruKapatOlayi.Activities.Add(this.handleExternalEventActivity5);
			this.MotoruKapatOlayi.Activities.Add(this.callExternalMethodActivity6);
			this.MotoruKapatOlayi.Activities.Add(this.setStateActivity5);
			this.MotoruKapatOlayi.Name = "MotoruKapatOlayi";
			// 
			// ArabaGeriGidiyorOlayi
			// 
			this.ArabaGeriGidiyorOlayi.Activities.Add(this.handleExternalEventActivity4);
			this.ArabaGeriGidiyorOlayi.Activities.Add(this.callExternalMethodActivity5);
			this.ArabaGeriGidiyorOlayi.Activities.Add(this.setStateActivity4);
			this.ArabaGeriGidiyorOlayi.Name = "ArabaGeriGidiyorOlayi";
			// 
			// IleriGitOlayi
			// 
			this.IleriGitOlayi.Activities.Add(this.handleExternalEventActivity3);
			this.IleriGitOlayi.Activities.Add(this.callExternalMethodActivity4);
			this.IleriGitOlayi.Activities.Add(this.setStateActivity3);
			this.IleriGitOlayi.Name = "IleriGitOlayi";
			// 
			// ArabadanCikOlayi
			// 
			this.ArabadanCikOlayi.Activities.Add(this.handleExternalEventActivity2);
			this.ArabadanCikOlayi.Activities.Add(this.callExternalMethodActivity3);
			this.ArabadanCikOlayi.Activities.Add(this.setStateActivity2);
			this.ArabadanCikOlayi.Name = "ArabadanCikOlayi";
			// 
			// stateInitializationActivity1
			// 
			this.stateInitializationActivity1.Activities.Add(this.callExternalMethodActivity2);
			this.stateInitializationActivity1.Name = "stateInitializationActivity1";
			// 
			// MotorCalistirOlayi
			// 
			this.MotorCalistirOlayi.Activities.Add(this.handleExternalEventActivity1);
			this.MotorCalistirOlayi.Activities.Add(this.callExternalMethodActivity1);
			this.MotorCalistirOlayi.Activities.Add(this.setStateActivity1);
			this.MotorCalistirOlayi.Name = "MotorCalistirOlayi";
			// 
			// HareketEdiyor
			// 
			this.HareketEdiyor.Activities.Add(this.ArabaGeriGidiyor);
			this.HareketEdiyor.Activities.Add(this.ArabaIlerliyor);
			this.HareketEdiyor.Activities.Add(this.ArabayiDurdurOlayi);
			this.HareketEdiyor.Name = "HareketEdiyor";
			// 
			// SelektorYapOlayi
			// 
			this.SelektorYapOlayi.Activities.Add(this.handleExternalEventActivity8);
			this.SelektorYapOlayi.Activities.Add(this.callExternalMethodActivity9);
			this.SelektorYapOlayi.Name = "SelektorYapOlayi";
			// 
			// ArabadanCikilmistir
			// 
			this.ArabadanCikilmistir.Name = "ArabadanCikilmistir";
			// 
			// MotorCalisiyor
			// 
			this.MotorCalisiyor.Activities.Add(this.IleriGitOlayi);
			this.MotorCalisiyor.Activities.Add(this.ArabaGeriGidiyorOlayi);
			this.MotorCalisiyor.Activities.Add(this.MotoruKapatOlayi);
			this.MotorCalisiyor.Name = "MotorCalisiyor";
			// 
			// MotorCalismiyor
			// 
			this.MotorCalismiyor.Activities.Add(this.MotorCalistirOlayi);
			this.MotorCalismiyor.Activities.Add(this.stateInitializationActivity1);
			this.MotorCalismiyor.Activities.Add(this.ArabadanCikOlayi);
			this.MotorCalismiyor.Name = "MotorCalismiyor";
			// 
			// Workflow1
			// 
			this.Activities.Add(this.MotorCalismiyor);
			this.Activities.Add(this.MotorCalisiyor);
			this.Activities.Add(this.ArabadanCikilmistir);
			this.Activities.Add(this.SelektorYapOlayi);
			this.Activities.Add(this.HareketEdiyor);
			this.CompletedStateName = "ArabadanCikilmistir";
			this.DynamicUpdateCondition = null;
			this.InitialStateName = "MotorCalismiyor";
			this.Name = "Workflow1";
			this.CanModifyActivities = false;
		}

		#endregion

		private StateActivity ArabaIlerliyor;
		private StateActivity ArabaGeriGidiyor;
		private StateActivity MotorCalisiyor;
		private StateActivity ArabadanCikilmistir;
		private EventDrivenActivity MotorCalistirOlayi;
		private SetStateActivity setStateActivity1;
		private CallExternalMethodActivity callExternalMethodActivity1;
		private HandleExternalEventActivity handleExternalEventActivity1;
		private StateInitializationActivity stateInitializationActivity1;
		private CallExternalMethodActivity callExternalMethodActivity2;
		private SetStateActivity setStateActivity2;
		private CallExternalMethodActivity callExternalMethodActivity3;
		private HandleExternalEventActivity handleExternalEventActivity2;
		private EventDrivenActivity ArabadanCikOlayi;
		private SetStateActivity setStateActivity3;
		private CallExternalMethodActivity callExternalMethodActivity4;
		private HandleExternalEventActivity handleExternalEventActivity3;
		private EventDrivenActivity IleriGitOlayi;
		private SetStateActivity setStateActivity4;
		private CallExternalMethodActivity callExternalMethodActivity5;
		private HandleExternalEventActivity handleExternalEventActivity4;
		private EventDrivenActivity ArabaGeriGidiyorOlayi;
		private SetStateActivity setStateActivity5;
		private CallExternalMethodActivity callExternalMethodActivity6;
		private HandleExternalEventActivity handleExternalEventActivity5;
		private EventDrivenActivity MotoruKapatOlayi;
		private SetStateActivity setStateActivity7;
		private CallExternalMethodActivity callExternalMethodActivity8;
		private HandleExternalEventActivity handleExternalEventActivity7;
		private EventDrivenActivity ArabayiDurdurOlayi;
		private CallExternalMethodActivity callExternalMethodActivity9;
		private HandleExternalEventActivity handleExternalEventActivity8;
		private EventDrivenActivity SelektorYapOlayi;
		private StateActivity HareketEdiyor;
		private StateActivity MotorCalismiyor;
	}
}
