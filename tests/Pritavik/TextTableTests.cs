using System;
using Pritavik.Core;
using Xunit;

namespace DPMS.Tests.Pritavik
{
    public class TextTableTests
    {
        [Fact]
        public void ToString_PadsColumnsToWidestCellAndJustifies()
        {
            var table = new TextTable(new[] { "Name", "Amt" });
            table.SetJustification(new[] { true, false });
            table.AddRow(new[] { "Smith", "12.50" });

            var lines = table.ToString().Split('\n');

            Assert.Equal("Name   |    Amt|", lines[0]);
            Assert.Equal(new string('_', 14), lines[1]);
            Assert.Equal("Smith  |  12.50|", lines[2]);
        }

        [Fact]
        public void AddRow_WithWrongColumnCount_Throws()
        {
            var table = new TextTable(new[] { "A", "B" });
            Assert.Throws<InvalidOperationException>(() => table.AddRow(new[] { "only one" }));
        }
    }
}
