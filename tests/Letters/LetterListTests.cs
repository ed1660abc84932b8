using System.Linq;
using DPMS.Business;
using DPMS.Business.Letters;
using Xunit;

namespace DPMS.Tests.Letters
{
    /// <summary>The office's letters as the Letters window lists them (TLetterList, documents left out).</summary>
    public class LetterListTests
    {
        public LetterListTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        [Fact]
        public void LetterList_ListsTheOfficesLetters_WithAnEmptyDocument()
        {
            TLetterList.RefreshCache();
            var postcard = Assert.Single(TLetterList.All.Where(x => x.LetterID == 100));
            Assert.Equal("Postcard Recall Notification", postcard.LetterName);
            Assert.Empty(postcard.LetterData);
        }
    }
}
