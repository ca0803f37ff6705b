using System.Activities;

namespace UiPath
{
  public static class MapFilePathToActivity_93063903935340c8aab522ec692cb083
  {
    public static System.Activities.Activity MapFilePathToActivity(string relativePath)
    {
      // Backslashes, doubled ones included, become forward slashes, so "Code\\OpenTelbetec.cs"
      // also matches; null stays null and falls through.
      relativePath = relativePath?.Replace("\\\\", "\\").Replace('\\', '/');
      if (relativePath == "Code/OpenTelbetec.cs")
      {
        return new BrinoNex.Code.OpenTelbetecActivity();
      }
      // Paths with no mapped activity, and null, yield null.
      return null;
    }
  }
}
