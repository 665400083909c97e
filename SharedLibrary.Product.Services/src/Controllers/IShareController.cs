/*
 * Covers sharing files to cloud places: managing and listing places, choosing a share location
 * (optionally preselected by destination id), and sharing a file there. Each interactive operation
 * has both a WPF Window overload and an IntPtr handle overload, so managed and native hosts can
 * parent the dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SharedLibrary.Product.Services.NativeInterop;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Controllers
{
  public interface IShareController
  {
    void ManageCloudPlaces(Window parentWindow);

    void ManageCloudPlaces(IntPtr parentHandle);

    List<ICloudPlace> GetCloudPlaces();

    bool SelectShareLocation(Window parentWindow, IShareProductCallback shareProductCallback);

    bool SelectShareLocation(IntPtr parentHandle, IShareProductCallback shareProductCallback);

    bool SelectShareLocation(Window parentWindow, IShareProductCallback shareProductCallback, string destinationId);

    bool SelectShareLocation(IntPtr parentHandle, IShareProductCallback shareProductCallback, string destinationId);

    bool ShareFileToLocation(
      Window parentWindow,
      IShareProductCallback productCallback,
      string destinationId,
      string fileToShare);

    bool ShareFileToLocation(
      IntPtr parentHandle,
      IShareProductCallback productCallback,
      string destinationId,
      string fileToShare);

    /// <summary>
    /// This overload takes an already resolved upload location, needs no parent window and returns
    /// nothing, so its outcome reaches the caller only through the callback.
    /// </summary>
    void ShareFileToLocation(
      string fileToShare,
      IUploadLocation uploadLocation,
      IShareProductCallback shareProductCallback);

    bool CheckTargetPath(string fileToShare, IUploadLocation uploadLocation);

    void CancelShare();
  }
}
