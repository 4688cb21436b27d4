/*
 * Translates a ContentEnum value from the resource pool. When isTraceTranslate is true, the
 * current thread's culture picks the language; otherwise no language is passed.
 */
using ZENMETRA.Common.Localization.Extensions;
using ZENMETRA.Common.Localization.ResourcePool;
using System.Threading;

namespace ZENMETRA.Services.Settings.Contracts.Resources
{
	public static class Translator
    {
		public static string Translate( this ContentEnum lang, bool isTraceTranslate = false  )
		{
			if ( !isTraceTranslate )
				return NLanguageResourcePoolManager.TranslateFromResourcePool( lang );
			else
				return NLanguageResourcePoolManager.TranslateFromResourcePool( lang, Thread.CurrentThread.CurrentCulture.CultureInfoToLanguageTypeEnum() );
		}
	}
}
