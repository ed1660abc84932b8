using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Caching.Digest.DTO;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The patient list cache: each refresh asks only for rows changed since the last one and
    /// merges them into the same entries the screens are bound to.
    /// </summary>
    public class PatientDigestTests
    {
        /// <summary>Hands out prepared change sets and records the delta each request asked for.</summary>
        private class ChangesInOrder : IDigestDAL
        {
            public readonly Queue<List<PatientDigestDTO>> Changes = new Queue<List<PatientDigestDTO>>();
            public readonly List<ICriteriaDTO> Requests = new List<ICriteriaDTO>();

            public DigestResultDTO GetData(DigestManager manager, ICriteriaDTO dto)
            {
                Requests.Add(dto);
                return new DigestResultDTO { PatientDigestList = Changes.Dequeue() };
            }
        }

        private static PatientDigestDTO Row(int id, string first, string last)
        {
            return new PatientDigestDTO { PatientID = id, FirstName = first, LastName = last, ChartNumber = id.ToString() };
        }

        [Fact]
        public void Refresh_MergesChangedRowsIntoTheBoundEntries()
        {
            var dal = new ChangesInOrder();
            dal.Changes.Enqueue(new List<PatientDigestDTO> { Row(1, "Ann", "Smith"), Row(2, "Bob", "Jones") });
            dal.Changes.Enqueue(new List<PatientDigestDTO> { Row(1, "Anne", "Smith"), Row(3, "Cy", "Young") });
            var manager = DigestManager.NewManager(dal);

            manager.Refresh(DigestCriteria.RefreshPatients(), true);
            var shown = new BindingList<IPatientDigest>();
            manager.UpdatePatientDigestList(shown);
            var ann = shown.Single(p => p.PatientID == 1);
            var changed = new List<string>();
            ((INotifyPropertyChanged)ann).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            manager.Refresh(DigestCriteria.RefreshPatients(), true);
            manager.UpdatePatientDigestList(shown);

            Assert.Equal(new[] { 1, 2, 3 }, shown.Select(p => p.PatientID).OrderBy(id => id));
            Assert.Same(ann, shown.Single(p => p.PatientID == 1));
            Assert.Equal("Smith, Anne", ann.NameLastFirst);
            Assert.Equal(new[] { "FirstName" }, changed);
            // The first request asks for every row, the second only for rows changed since the first refresh.
            Assert.Equal(System.Data.SqlTypes.SqlDateTime.MinValue.Value, ((CriteriaDTO)dal.Requests[0]).PatientDtModfd);
            Assert.True(((CriteriaDTO)dal.Requests[1]).PatientDtModfd > ((CriteriaDTO)dal.Requests[0]).PatientDtModfd);
        }

        [Fact]
        public void Refresh_SkippedWithinTheInterval_KeepsTheDeltaStart()
        {
            var dal = new ChangesInOrder();
            for (int i = 0; i < 3; i++)
                dal.Changes.Enqueue(new List<PatientDigestDTO>());
            var manager = DigestManager.NewManager(dal);

            manager.Refresh(DigestCriteria.RefreshPatients(), true);
            var firstRefresh = manager._PatientDigestBag.LastModified;
            System.Threading.Thread.Sleep(20);
            // Within the skip interval: the patient section is left out of the request.
            manager.Refresh(DigestCriteria.RefreshPatients(), false);
            manager.Refresh(DigestCriteria.RefreshPatients(), true);

            Assert.Null(((CriteriaDTO)dal.Requests[1]).PatientDtModfd);
            // The next request still asks for every row changed since the first refresh.
            Assert.Equal(firstRefresh, ((CriteriaDTO)dal.Requests[2]).PatientDtModfd);
        }
    }
}
