namespace 第三代915发卡器V2.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("第三代915发卡器V2.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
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

		internal static global::System.Drawing.Bitmap _ico_ico
		{
			get
			{
				return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_ico_ico", resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap info_2
		{
			get
			{
				return (global::System.Drawing.Bitmap)ResourceManager.GetObject("info_2", resourceCulture);
			}
		}

		internal static string mStrSoftwareName
		{
			get
			{
				return ResourceManager.GetString("mStrSoftwareName", resourceCulture);
			}
		}

		internal static string mStrVersion
		{
			get
			{
				return ResourceManager.GetString("mStrVersion", resourceCulture);
			}
		}

		internal static global::System.Drawing.Bitmap setting_2
		{
			get
			{
				return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_2", resourceCulture);
			}
		}

		internal Resources()
		{
		}
	}
}
