using System;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// A criteria's state bag becomes the WHERE clause and the parameters that the fetches send.
    /// </summary>
    public class CriteriaSqlTests
    {
        [Fact]
        public void Criteria_GivesWhereClauseAndMatchingParameter()
        {
            var criteria = new TPatCriteria { PatsBillPartyNumber = 12, OfficeID = 1 };

            var parameters = ADOHelper.SqlParameters(criteria.StateBag);

            Assert.Equal("WHERE [PatsBillPartyNumber] = @PatsBillPartyNumber AND [OfficeID] = @OfficeID", criteria.GetWhereClause());
            Assert.Equal(new[] { "@PatsBillPartyNumber", "@OfficeID" }, parameters.Select(p => p.ParameterName));
            Assert.Equal(new object[] { 12, 1 }, parameters.Select(p => p.Value));
        }

        [Fact]
        public void StateBag_EmptyNullAndSeveralEntries()
        {
            var bag = new System.Collections.Generic.Dictionary<string, object>();
            Assert.Equal(string.Empty, ADOHelper.BuildWhereStatement(bag));
            Assert.Empty(ADOHelper.SqlParameters(bag));

            bag["PatsNumber"] = 3;
            bag["PatsEMail"] = null;
            Assert.Equal("WHERE [PatsNumber] = @PatsNumber AND [PatsEMail] IS NULL", ADOHelper.BuildWhereStatement(bag));
            Assert.Equal(DBNull.Value, ADOHelper.SqlParameters(bag).Single(p => p.ParameterName == "@PatsEMail").Value);
        }

        [Fact]
        public void ExplicitWhereClause_ReplacesBagButBagStillGivesParameters()
        {
            // As TPatList.CheckDuplicatePatName builds it.
            var criteria = new TPatCriteria
            {
                WhereClause = " WHERE PatsLastName = @PatsLastName AND PatsFirstName = @PatsFirstName",
                StateBag = { { "PatsLastName", "Smith" }, { "PatsFirstName", "Ann" } }
            };

            Assert.Equal(" WHERE PatsLastName = @PatsLastName AND PatsFirstName = @PatsFirstName", criteria.GetWhereClause());
            Assert.Equal("Smith", ADOHelper.SqlParameters(criteria.StateBag).Single(p => p.ParameterName == "@PatsLastName").Value);
        }

        [Fact]
        public void NullCheck_SendsNullAsDBNullAndKeepsValues()
        {
            Assert.Equal(DBNull.Value, ADOHelper.NullCheck(null));
            Assert.Equal("x", ADOHelper.NullCheck("x"));
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml("<MiscSettings><A>1</A></MiscSettings>");
            Assert.Equal("<MiscSettings><A>1</A></MiscSettings>", ADOHelper.NullCheck(doc));
        }
    }
}
