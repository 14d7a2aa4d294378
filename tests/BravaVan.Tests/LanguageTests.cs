/*
 * Drives the preferences form through TestEnv's reflection helpers to check language switching.
 * Choosing de-DE and pressing change-language must retranslate that form, the shared resource
 * strings and forms created afterwards. A stored culture that the list does not offer must survive
 * the OK button.
 */
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace BravaVan.Tests
{
	public class LanguageTests
	{
		[Fact]
		public void ChangeLanguageInPreferencesGivesGermanTexts()
		{
			TestEnv.Start();
			using (frm_Preferences preferences = new frm_Preferences())
			{
				preferences.Show();
				((ComboBox)TestEnv.Field(preferences, "cmb_Language")).SelectedValue = "de-DE";
				TestEnv.Call(preferences, "btn_ChangeLanguage_Click", null, null);
				Assert.Equal("Einstellungen", preferences.Text);
				Assert.Equal("Sprache wechseln", ((Button)TestEnv.Field(preferences, "btn_ChangeLanguage")).Text);
			}
			ResourceManager strings = new ResourceManager("BravaVan.WinFormStrings", typeof(Config).Assembly);
			// Reads the resource directly, which shows that the switch also reaches strings looked
			// up outside any form.
			Assert.Equal("fertig", strings.GetString("MuxState3"));
			using (frm_JobQueue queue = new frm_JobQueue())
			{
				Assert.Equal("Auftragsliste", queue.Text);
			}
		}

		[Fact]
		public void PreferencesKeepAStoredLanguageThatTheListLacks()
		{
			// The stored culture is de-CH, and the test changes no selection before pressing
			// change-language and OK.
			TestEnv.Start("de-CH");
			using (frm_Preferences preferences = new frm_Preferences())
			{
				preferences.Show();
				TestEnv.Call(preferences, "btn_ChangeLanguage_Click", null, null);
				TestEnv.Call(preferences, "btn_OK_Click", null, null);
			}
			// Culture is read only after Initialize runs again.
			Config.Initialize();
			Assert.Equal("de-CH", Config.Culture);
		}
	}
}
