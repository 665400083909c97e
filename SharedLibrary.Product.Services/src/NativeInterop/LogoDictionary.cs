using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;

namespace SharedLibrary.Product.Services.NativeInterop
{
  /// <summary>
  /// Process-wide cache of destination logos, keyed by place name and then by pixel size. Every
  /// access goes through one lock, so a slow download blocks all other lookups for up to its
  /// timeout.
  /// </summary>
  public static class LogoDictionary
  {
    private static readonly Dictionary<string, Dictionary<Size, Bitmap>> Logos;
    private static readonly object Lock;

    static LogoDictionary()
    {
      Logos = new Dictionary<string, Dictionary<Size, Bitmap>>();
      Lock = new object();
    }

    public static void AddLogoFromUri(string placeName, Uri logoUri)
    {
      lock (Lock)
      {
        // A place is fetched only once. A later call with a different URI for the same name is
        // ignored.
        if (Logos.ContainsKey(placeName))
        {
          return;
        }

        var request = WebRequest.Create(logoUri);
        // The timeout is in milliseconds, so this is ten seconds.
        request.Timeout = 10000;

        using (var response = request.GetResponse())
        using (var responseStream = response.GetResponseStream())
        {
          if (responseStream == null)
          {
            throw new NullReferenceException("Response stream for the destination logo is null.");
          }

          // The first entry holds the image at its own size. Resized copies are later added beside
          // it under their target sizes.
          // A bitmap read from a stream keeps needing it, so the cache holds a copy that outlives
          // the response.
          Bitmap image;
          using (var streamImage = new Bitmap(responseStream))
          {
            image = new Bitmap(streamImage);
          }
          var size = image.Size;
          var sizesToBitmaps = new Dictionary<Size, Bitmap> { { size, image } };
          Logos.Add(placeName, sizesToBitmaps);
        }
      }
    }

    /// <summary>
    /// Returns a GDI bitmap handle as an int for native callers. Throws KeyNotFoundException if
    /// AddLogoFromUri has not run for the place.
    /// </summary>
    public static int GetLogoHbitmap(string placeName, Size targetSize)
    {
      int result;

      lock (Lock)
      {
        if (!Logos.ContainsKey(placeName))
        {
          throw new KeyNotFoundException();
        }

        if (!Logos[placeName].ContainsKey(targetSize))
        {
          // The source for resizing is the largest cached size by area; on a tie, the first one
          // found is kept. For example, with 64x64 and 16x16 cached, a 32x32 request draws from
          // the 64x64 image.
          var closestSize = new Size(0, 0);
          foreach (var currentSize in Logos[placeName].Keys)
          {
            // If the current closest size is a smaller area
            // than the current size, overwrite the value
            if (closestSize.Width * closestSize.Height < currentSize.Width * currentSize.Height)
            { 
              closestSize = currentSize;
            }
          }

          // Create a transparent bitmap with the dimensions of the target size
          var transparentBitmapWrapper = new Bitmap(targetSize.Width, targetSize.Height);

          CopyAndResize(Logos[placeName][closestSize], transparentBitmapWrapper);

          // The resized copy is cached so a repeat request for the same size skips redrawing.
          Logos[placeName].Add(targetSize, transparentBitmapWrapper);
        }

        result = Logos[placeName][targetSize].GetHbitmap().ToInt32();
      }

      return result;
    }

    /// <summary>
    /// Works like GetLogoHbitmap, including the KeyNotFoundException, but returns an icon handle.
    /// </summary>
    public static int GetLogoHicon(string placeName, Size targetSize)
    {
      int result;

      lock (Lock)
      {
        if (!Logos.ContainsKey(placeName))
        {
          throw new KeyNotFoundException();
        }

        if (!Logos[placeName].ContainsKey(targetSize))
        {
          var closestSize = new Size(0, 0);
          foreach (var currentSize in Logos[placeName].Keys)
          {
            // If the current closest size is a smaller area
            // than the current size, overwrite the value
            if (closestSize.Width * closestSize.Height < currentSize.Width * currentSize.Height)
            {
              closestSize = currentSize;
            }
          }

          // Create a transparent bitmap with the dimensions of the target size
          var transparentBitmapWrapper =
            new Bitmap(targetSize.Width, targetSize.Height);

          CopyAndResize(Logos[placeName][closestSize], transparentBitmapWrapper);

          Logos[placeName].Add(targetSize, transparentBitmapWrapper);
        }

        result = Logos[placeName][targetSize].GetHicon().ToInt32();
      }

      return result;
    }

    /// <summary>
    /// Clips the drawing to an ellipse filling the destination, scales the source to fit without
    /// distortion, and anchors it top-left, so any unused edge stays transparent.
    /// </summary>
    private static void CopyAndResize(Image source, Image destination)
    {
      using (var graphics = Graphics.FromImage(destination))
      {
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graphics.SmoothingMode = SmoothingMode.HighQuality;
        graphics.CompositingQuality = CompositingQuality.HighQuality;
        graphics.Clear(Color.Transparent);

        // Make circular clipping region
        using (var clipPath = new GraphicsPath())
        {
          clipPath.AddEllipse(new Rectangle(0, 0, destination.Width, destination.Height));
          graphics.SetClip(clipPath, CombineMode.Replace);
        }

        // Maintain aspect ratio
        var xScale = (double) destination.Width/source.Width;
        var yScale = (double) destination.Height/source.Height;
        // For example, drawing 200x100 into 32x32 gives scales 0.16 and 0.32. The smaller, 0.16,
        // is used, so the image is drawn at 32x16.
        var scale = Math.Min(xScale, yScale);
        var scaledSize =
          new Size(
            Convert.ToInt32(source.Width*scale),
            Convert.ToInt32(source.Height*scale));

        graphics.DrawImage(source, 0, 0, scaledSize.Width, scaledSize.Height);
      }
    }
  }
}
