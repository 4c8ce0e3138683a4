using System.Resources;

namespace INISSInstaller.Properties
{
  /// <summary>
  /// A strongly-typed resource class, for looking up localized strings, etc.
  /// </summary>
  internal class Resources
  {
    private static ResourceManager resourceMan;

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
        {
          resourceMan = new ResourceManager("INISSInstaller.Properties.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// Looks up a localized resource of type System.Byte[].
    /// </summary>
    internal static byte[] Vsflex7L
    {
      get
      {
        return (byte[])ResourceManager.GetObject("Vsflex7L");
      }
    }
  }
}
