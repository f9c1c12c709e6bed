/*
 * Holds two plain strings, remark and languageSetting, both null until set.
 */
namespace 第三代915发卡器V2.Language
{
	internal class LanguageSetting
	{
		public string remark
		{
			get;
			set;
		}

		public string languageSetting
		{
			get;
			set;
		}
	}
}
