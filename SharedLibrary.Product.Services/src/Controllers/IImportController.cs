/*
 * Starts an import with either a WPF Window or a native window handle as parent, and returns the
 * result through the callback. CancelImport abandons an import in progress.
 */
using System;
using System.Windows;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Controllers
{
  public interface IImportController
  {
    bool ImportFile(Window parentWindow, IImportProductCallback importProductCallback);

    bool ImportFile(IntPtr parentHandle, IImportProductCallback importProductCallback);

    void CancelImport();
  }
}
