/*
 * Checks the English and Spanish label tables built by Translate against each other and against
 * the key list in shared/label-keys.txt. It then opens MainForm with the language setting switched
 * to Spanish and compares its title, menus, labels, buttons and grid headers with the Spanish
 * table.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WLKReaderWriter.Properties;
using WLKReaderWriter.utils;
using Xunit;
using static WLKReaderWriter.Tests.TestSupport;

namespace WLKReaderWriter.Tests
{
    // Every form in English or Spanish
    public class LanguageTests
    {
        [Fact]
        public void BothLanguagesHoldEveryLabelTheFormsLookUp()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the output folder to the first folder holding
            // src/WLKReaderWriter.csproj; the key list sits beside that folder, under shared.
            while (!File.Exists(Path.Combine(root, "src", "WLKReaderWriter.csproj")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Blank lines and lines starting with # are skipped, and only the text before the
            // first tab is the key.
            string[] keys = File.ReadAllLines(Path.Combine(root, "..", "shared", "label-keys.txt"))
                .Where(line => line != "" && !line.StartsWith("#")).Select(line => line.Split('\t')[0]).ToArray();
            // 171 keys are expected; a list of any other length fails here.
            Assert.Equal(171, keys.Length);

            Hashtable english = new Translate("English").MainLabelValues;
            Hashtable spanish = new Translate("Español").MainLabelValues;
            Assert.Equal(english.Keys.Cast<string>().OrderBy(k => k), spanish.Keys.Cast<string>().OrderBy(k => k));
            // Keys from the list and from the English table must all have non-blank text in both
            // languages, and the two texts must differ.
            foreach (string key in keys.Concat(english.Keys.Cast<string>()))
            {
                Assert.False(string.IsNullOrWhiteSpace((string)english[key]), key);
                Assert.False(string.IsNullOrWhiteSpace((string)spanish[key]), key);
                Assert.NotEqual(english[key], spanish[key]);
            }
        }

        [Fact]
        public void TheMainWindowShowsTheChosenLanguage()
        {
            try
            {
                Settings.Default.Language = "Español";
                MainForm main = new MainForm();
                Hashtable spanish = new Translate("Español").MainLabelValues;
                Assert.Equal(spanish["MainForm"], main.Text);
                MenuStrip menu = Field<MenuStrip>(main, "mainMenu");
                foreach (ToolStripMenuItem item in menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => new[] { m }.Concat(m.DropDownItems.Cast<ToolStripMenuItem>())))
                {
                    Assert.Equal(spanish[item.Name], item.Text);
                }
                foreach (Control control in Controls(main).Where(c => c is Label || c is Button).Where(c => spanish.ContainsKey(c.Name)))
                {
                    Assert.Equal(spanish[control.Name], control.Text);
                }
                foreach (DataGridViewColumn column in Field<DataGridView>(main, "recordsGrid").Columns)
                {
                    Assert.Equal(spanish[column.Name], column.HeaderText);
                }
                Assert.Equal(spanish["step2DateLabel"], Field<BulkInsertStep2>(new BulkInsertForm(), "bulkInsertStep2").step2DateLabel.Text);
            }
            finally
            {
                // The setting is reset even when an assert fails, so later tests start from an
                // empty language setting.
                Settings.Default.Language = "";
            }
        }
    }
}
