using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace talvania.xnyz
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[DebuggerNonUserCode]
	internal class UiResources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal UiResources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("talvania.xnyz.res", typeof(UiResources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap ajax_loader => (Bitmap)((ResourceManager)ResourceManager).GetObject("ajax_loader", resourceCulture);

		internal static string calculateCode => ResourceManager.GetString("calculateCode", resourceCulture);

		internal static Bitmap help => (Bitmap)((ResourceManager)ResourceManager).GetObject("help", resourceCulture);

		internal static string j01JMD => ResourceManager.GetString("j01JMD", resourceCulture);

		internal static string j02ZQD => ((ResourceManager)ResourceManager).GetString("j02ZQD", resourceCulture);

		internal static string j02ZQD_Detail => ((ResourceManager)ResourceManager).GetString("j02ZQD_Detail", resourceCulture);

		internal static string j02ZQDC => ResourceManager.GetString("j02ZQDC", resourceCulture);

		internal static string j03XXYZ => ((ResourceManager)ResourceManager).GetString("j03XXYZ", resourceCulture);

		internal static string j04KBGFW => ResourceManager.GetString("j04KBGFW", resourceCulture);

		internal static string j05KBX => ResourceManager.GetString("j05KBX", resourceCulture);

		internal static string j07JCX => ((System.Resources.ResourceManager)ResourceManager).GetString("j07JCX", resourceCulture);

		internal static string j08CKQJ => ((ResourceManager)ResourceManager).GetString("j08CKQJ", resourceCulture);

		internal static string j09POCT => ResourceManager.GetString("j09POCT", resourceCulture);

		internal static string j10LoBLoD => ((ResourceManager)ResourceManager).GetString("j10LoBLoD", resourceCulture);

		internal static string jAbout => ResourceManager.GetString("jAbout", resourceCulture);

		internal static byte[] temp => (byte[])((System.Resources.ResourceManager)ResourceManager).GetObject("temp", resourceCulture);
	}
}
