// Stand-in for the client framework's message box and its localized strings.
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class EpiMessageBox
    {
        /// <summary>What Show does with a text and a caption; a test may replace it.</summary>
        public static Action<string, string> ShowHandler = (text, caption) => MessageBox.Show(text, caption);

        public static void Show(string text)
        {
            ShowHandler(text, string.Empty);
        }

        public static void Show(string text, string caption)
        {
            ShowHandler(text, caption);
        }
    }

    public static class EpiString
    {
        /// <summary>Looks the key up in the calling assembly's Strings resources.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string resource = assembly.GetManifestResourceNames().First(name => name.EndsWith(".Strings.resources"));
            return new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly).GetString(key);
        }
    }
}
