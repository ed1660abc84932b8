using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Notes;
using DPMS.Controls.MemoEdits;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>The notes memo edit: its context menu offers the note templates of its category; choosing one puts the template at the caret.</summary>
    [Collection("Controls forms")]
    public class TemplateMemoEditTests : IDisposable
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public TemplateMemoEditTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
            Keyboard.UseUsCulture();
        }

        private readonly System.Collections.Generic.List<string> _titles = new System.Collections.Generic.List<string>();

        public void Dispose()
        {
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                foreach (string title in _titles)
                    using (var cm = new SqlCommand("DELETE FROM [dbo].[tNoteTemplates] WHERE [TemplateTitle] = @Title", cn))
                    {
                        cm.Parameters.AddWithValue("@Title", title);
                        cm.ExecuteNonQuery();
                    }
            }
        }

        private string NewTemplate(NoteTemplateCategory category, string definition)
        {
            string title = category + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var cn = new SqlConnection(ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tNoteTemplates] ([TemplateTitle], [TemplateCategory], [TemplateDefinition]) VALUES (@Title, @Category, @Definition)", cn))
                {
                    cm.Parameters.AddWithValue("@Title", title);
                    cm.Parameters.AddWithValue("@Category", (int)category);
                    cm.Parameters.AddWithValue("@Definition", definition);
                    cm.ExecuteNonQuery();
                }
            }
            _titles.Add(title);
            return title;
        }

        [Fact]
        public void ContextMenu_OffersTheCategorysTemplates_ChosenOneIsPutAtTheCaret()
        {
            string coverage = NewTemplate(NoteTemplateCategory.Coverage, "Verified by phone. ");
            string office = NewTemplate(NoteTemplateCategory.Office, "Office only. ");
            var notes = new TemplateMemoEdit { UseTemplates = true, TemplateCategory = "Coverage" };
            using (Keyboard.ShowForm(notes))
            {
                Keyboard.Type(notes, "Call: done");
                notes.Select(6, 0);
                notes.ContextMenuStrip.Show(notes, Point.Empty);
                ToolStripItem[] offered = notes.ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
                Assert.Contains(offered, i => i.Text == coverage);
                Assert.DoesNotContain(offered, i => i.Text == office);

                offered.First(i => i.Text == coverage).PerformClick();
                notes.ContextMenuStrip.Close();

                Assert.Equal("Call: Verified by phone. done", notes.Text);
                Assert.Equal(notes.Text, notes.EditValue);
            }
        }

        [Fact]
        public void WithoutTemplates_OrReadOnly_NoMenuIsOffered()
        {
            NewTemplate(NoteTemplateCategory.Treatment, "Any. ");
            var plain = new TemplateMemoEdit();
            Assert.Null(plain.ContextMenuStrip);

            var readOnly = new TemplateMemoEdit { UseTemplates = true };
            readOnly.Properties.ReadOnly = true;
            using (Keyboard.ShowForm(readOnly))
            {
                readOnly.ContextMenuStrip.Show(readOnly, Point.Empty);
                Assert.False(readOnly.ContextMenuStrip.Visible);
                Assert.Empty(readOnly.ContextMenuStrip.Items);
            }
        }
    }
}
