using System;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Queuing;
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
            var criteria = new TQueuingInfoCriteria { ApptID = 7 };

            var parameters = ADOHelper.SqlParameters(criteria.StateBag);

            Assert.Equal("WHERE [ApptID] = @ApptID", criteria.GetWhereClause());
            var parameter = Assert.Single(parameters);
            Assert.Equal("@ApptID", parameter.ParameterName);
            Assert.Equal(7, parameter.Value);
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
            var criteria = new TQueuingInfoCriteria { WhereClause = "WHERE [ApptID] > @ApptID" };
            criteria.StateBag["ApptID"] = 10;

            Assert.Equal("WHERE [ApptID] > @ApptID", criteria.GetWhereClause());
            Assert.Equal(10, ADOHelper.SqlParameters(criteria.StateBag).Single().Value);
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
