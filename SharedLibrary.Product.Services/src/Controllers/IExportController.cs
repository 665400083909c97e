/*
 * Starts exporting a local file with either a WPF Window or a native window handle as parent, and
 * reports the outcome through the callback. CancelExport requests that an export in progress be
 * abandoned.
 */
using System;
using System.Windows;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Controllers
{
  public interface IExportController
  {
    bool ExportFile(Window parentWindow, string fileToExport, IExportProductCallback exportProductCallback);

    bool ExportFile(IntPtr parentHandle, string fileToExport, IExportProductCallback exportProductCallback);

    void CancelExport();
  }
}
