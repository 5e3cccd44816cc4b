/*
 * Hosts a workflow runtime and lets buttons drive car state-machine instances through a local
 * exchange service. The constructor starts the runtime, attaches an external data exchange
 * service, and registers the local service whose message event feeds the label. ornekId is the
 * shared target: creating a car sets it, and each incoming message resets it to the instance that
 * sent the message. Every other button builds event arguments for that instance and raises the
 * matching service event, showing any exception in a message box.
 */
using System.Windows;
using System.Workflow.Runtime;
using System.Windows.Threading;
using System;
using System.Workflow.Activities;
using ArabaStateMachineLib;

namespace YarisPisti
{
  public partial class Window1 : Window
  {
      public Window1()
      {
          InitializeComponent();
          _wf = new WorkflowRuntime();
          _wf.StartRuntime();

          ExternalDataExchangeService exc = new ExternalDataExchangeService();
          _wf.AddService(exc);

          _arabaServisi = new ArabaYerelServisi();
          _arabaServisi.MesajAlindi += new EventHandler<MesajAlindiEventArgs>(_arabaServisi_MesajAlindi);

          // Registering the service with the exchange service lets workflow activities call it and
          // subscribe to the events it raises.
          exc.AddService(_arabaServisi);
      }

      WorkflowRuntime _wf;
      ArabaYerelServisi _arabaServisi;

      delegate void GuncellemeTemsilcisi();
      Guid ornekId = Guid.Empty;

      void _arabaServisi_MesajAlindi(object sender, MesajAlindiEventArgs e)
      {
          // Follows whichever instance last sent a message, so later button clicks target that
          // instance; ornekId is set on the UI thread, which alone reads it.
          GuncellemeTemsilcisi gt = delegate { ornekId = e.InstanceId; lblGelenMesaj.Content = e.Bilgi.ToString(); };
          // The service raises this event on a workflow thread, so the label must be updated
          // through the dispatcher; BeginInvoke does not wait for the UI thread, which may itself
          // be waiting in a raise for this workflow to go idle.
          Dispatcher.BeginInvoke(DispatcherPriority.Normal, gt);
      }

      private void btnYeniAraba_Click(object sender, RoutedEventArgs e)
      {
          // No parameters are passed; the new instance replaces the previous one as the button
          // target, and the previous instance is not stopped here.
          var ornek = _wf.CreateWorkflow(typeof(ArabaStateMachineLib.Workflow1), null);
          ornek.Start();
          ornekId = ornek.InstanceId;
      }

      private ExternalDataEventArgs ArgumanAl()
      {
          ExternalDataEventArgs arg = new ExternalDataEventArgs(ornekId);
          // With WaitForIdle set, the raise returns only once the target instance is idle, so the
          // UI thread blocks and failures reach the caller's catch.
          arg.WaitForIdle = true;
          return arg;
      }

      private void btnIlerle_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              // Any exception from raising the event is reported instead of escaping the click
              // handler.
              _arabaServisi.OnIlerle(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }

      private void btnMotoruCalistir_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              _arabaServisi.OnArabayiCalistir(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }

      private void btnGeriGit_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              _arabaServisi.OnGeriGit(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }

      private void btnMotoruKapat_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              _arabaServisi.OnMotoruDurdur(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }

      private void btnDur_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              _arabaServisi.OnDur(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }

      private void btnArabadanIn_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              _arabaServisi.OnArabadanCik(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }

      private void btnSelektorYap_Click(object sender, RoutedEventArgs e)
      {
          try
          {
              // Follows the same pattern as the other buttons: arguments for the current instance,
              // then the matching service event.
              _arabaServisi.OnSelektorYap(ArgumanAl());
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }
  }
}
