/*
 * Maps a source signature (a file extension or a web host) to one shared reader instance
 * registered when the type initializes; GetSignature derives that key from a URI and GetReader
 * looks it up, returning null for anything unregistered.
 */
using DesignFileReader;
using DesignModel;
using DesignToGxml.Utils;
using System;
using System.Collections.Generic;
using System.IO;

namespace DesignToGxml.DesignProviders
{
  /// <summary>
  /// Provides design readers based on the signature of a uri path
  /// </summary>
  public class DesignProviderFactory
  {
    private static Dictionary<string, IDesignReader> m_Providers = new Dictionary<string, IDesignReader>();
    static DesignProviderFactory()
    {
      RegisterReader(".sketch", new SketchReader());
      RegisterReader(".sketchcloud", new SketchReader());
      RegisterReader(".gxsketch", new GxSketchReader());
      RegisterReader(".gxsketchcloud", new GxSketchReader());
      RegisterReader("www.figma.com", new FigmaReader());
    }

    private static void RegisterReader(string key, IDesignReader reader)
    {
      m_Providers[key] = reader;
    }

    public static IDesignReader GetReader(string key)
    {
      // Registered keys are lowercase, so lowering here makes lookups case-insensitive: ".SKETCH"
      // finds the ".sketch" reader.
      if (m_Providers.TryGetValue(key.ToLower(), out IDesignReader provider))
      {
        return provider;
      }
      return null;
    }
    public static string GetSignature(string uriPath)
    {
      // A file URI whose path ends in Logo.GxSketch gives ".gxsketch"; any other URI gives its
      // host; a relative path throws UriFormatException here.
      var url = new Uri(uriPath);
      return (url.IsFile ? Path.GetExtension(url.LocalPath) : url.Host).ToLower();
    }
  }

}
