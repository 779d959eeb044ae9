/*
 * Builds the online help address for an admin window, as a singleton. The embedded XML list is
 * parsed once, in the private constructor, into an ordered path list whose positions match the
 * AdminWindows value passed to GetUrl. Each URL joins the documentation base, the parent culture
 * name of the current thread, a version tag taken from the file version, and that path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

namespace ValnoRa
{
    public sealed class ContextHelpAdmin
    {
		private static readonly ContextHelpAdmin instance = new ContextHelpAdmin();
		private string AdminWindowsURLs = @"
		<windowsUrls>
			<url>default.aspx</url>
		    <url>list_of_windows/valnora/manage/asset_management/Monitoring/computers.aspx</url>
		    <url>list_of_windows/valnora/manage/asset_management/Monitoring/general.aspx</url>
			<url>list_of_windows/valnora/manage/asset_management/Monitoring/wmi.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
			<url>list_of_windows/valnora/manage/asset_management/Monitoring/diagnose_computers.aspx</url>
			<url>list_of_windows/valnora/manage/asset_management/Monitoring/installation.aspx</url>
			<url>list_of_windows/valnora/manage/asset_management/monitoring/load_from_AD.aspx</url>
            <url>default.aspx</url>
            <url>default.aspx</url>
		</windowsUrls>
		";

		private List<string> mapURL;

		private readonly string MIMEREX_CURRENT_VER = "MIMEREX_{0}_{1}";
		private readonly string MIMEREX_DOC_URL = "http://doc.example/support/doc";

		private ContextHelpAdmin()
		{
			var x = XDocument.Parse(AdminWindowsURLs);
			// Keeps document order, so repeated entries still hold their own index.
			mapURL = x.Root.Elements("url").Select(element => element.Value).ToList();
		}

		public static ContextHelpAdmin Instance
		{
			get
			{
				return instance;
			}
		}

		private string GetMimerexCurrentVersion()
		{
			var assemblyVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
			var x = assemblyVersion.Split('.');
			return string.Format(MIMEREX_CURRENT_VER, x[0], x[1]);
		}

		private string GetLanguage()
		{
			var culture = Thread.CurrentThread.CurrentCulture;
			// The parent of a specific culture is its neutral culture, so en-US yields en.
			return culture.Parent.Name;
		}

		public string GetUrl(AdminWindows wIDD)
		{
			var alvaoversion = GetMimerexCurrentVersion();
			var lang = GetLanguage();
			// A value past the list end throws.
			var path = mapURL[(int)wIDD];
			// For example, en, MIMEREX_5_2 and index 0 give the base followed by
			// /en/MIMEREX_5_2/default.aspx.
			return string.Format("{0}/{1}/{2}/{3}", MIMEREX_DOC_URL, lang, alvaoversion, path);
		}
    }
}
