using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace RLSManager
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), CompilerGenerated, DebuggerNonUserCode]
	internal class InfoGroupsFormCustomRes
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(InfoGroupsFormCustomRes.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("RLSManager.InfoGroupsFormCustomRes", typeof(InfoGroupsFormCustomRes).Assembly);
					InfoGroupsFormCustomRes.resourceMan = resourceManager;
				}
				return InfoGroupsFormCustomRes.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return InfoGroupsFormCustomRes.resourceCulture;
			}
			set
			{
				InfoGroupsFormCustomRes.resourceCulture = value;
			}
		}

		internal static string EXPORT_FILTER_EXTEND
		{
			get
			{
				return InfoGroupsFormCustomRes.ResourceManager.GetString("EXPORT_FILTER_EXTEND", InfoGroupsFormCustomRes.resourceCulture);
			}
		}

		internal static string IMOPRT_FILTER_EXTEND
		{
			get
			{
				return InfoGroupsFormCustomRes.ResourceManager.GetString("IMOPRT_FILTER_EXTEND", InfoGroupsFormCustomRes.resourceCulture);
			}
		}

		internal static string MESSAGE_CONFIRM_OVERWRITE
		{
			get
			{
				return InfoGroupsFormCustomRes.ResourceManager.GetString("MESSAGE_CONFIRM_OVERWRITE", InfoGroupsFormCustomRes.resourceCulture);
			}
		}

		internal static string MESSAGE_INVALID_FILE
		{
			get
			{
				return InfoGroupsFormCustomRes.ResourceManager.GetString("MESSAGE_INVALID_FILE", InfoGroupsFormCustomRes.resourceCulture);
			}
		}

		internal InfoGroupsFormCustomRes()
		{
		}
	}
}
