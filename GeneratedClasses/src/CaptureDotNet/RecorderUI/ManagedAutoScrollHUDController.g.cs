using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CaptureDotNet.RecorderUI;
using CaptureDotNet.RecorderUI.HUD.AutoScroll;
using System.Windows;
namespace CaptureDotNet.RecorderUI
{
  using GeneratedClasses = GeneratedAutoScrollHUDControllerClasses;

  public unsafe partial class ManagedAutoScrollHUDControllerBase : CaptureDotNet.RecorderUI.HUD.AutoScroll.IAutoScrollHUDController
  {
    protected GeneratedClasses.IAutoScrollHUDController* m_pIAutoScrollHUDController;    
  }
  
  public partial class ManagedAutoScrollHUDController : ManagedAutoScrollHUDControllerBase, IDisposable
  {
    private void CallDestructor()
    {
      Destructor();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        Destructor();
      }
      else
      {
        Destructor();
      }
    }

    public void Dispose()
    {
      Dispose(disposing: true);
      GC.SuppressFinalize(this);
    }
  }
}
