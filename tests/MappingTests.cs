/*
 * Saves a store with two postcodes through LINQ to SQL and reads it back in a second data context,
 * so the values come from the database and not from the first context's cache. It checks that a
 * TimeSpan column, the StoreOfPostCodes association and the database-generated IDs survive the
 * round trip. The assembly attribute runs all tests serially, because StoreServicesTests empties
 * shared tables.
 */
using System;
using System.Linq;
using ThirdPartyUseServices;
using WPUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class MappingTests
    {
        [Fact]
        public void StoreProfileWithPostCodesIsReadBackThroughItsAssociation()
        {
            string storeID = "M" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (CyviMexDataContext db = new CyviMexDataContext(DataConnection.Create(null)))
            {
                StoreProfile store = new StoreProfile { StoreID = storeID, Name = "Mapping", LastMenuUpdateDate = DateTime.Now, OpenHour = new TimeSpan(9, 30, 0) };
                store.StoreOfPostCodes.Add(new StoreOfPostCode { PostCode = "AB1 2CD" });
                store.StoreOfPostCodes.Add(new StoreOfPostCode { PostCode = "AB1 3EF" });
                db.StoreProfiles.InsertOnSubmit(store);
                db.SubmitChanges();
            }
            using (CyviMexDataContext db = new CyviMexDataContext(DataConnection.Create(null)))
            {
                StoreProfile store = db.StoreProfiles.Single(s => s.StoreID == storeID);
                Assert.Equal(new TimeSpan(9, 30, 0), store.OpenHour);
                Assert.Equal(new[] { "AB1 2CD", "AB1 3EF" }, store.StoreOfPostCodes.Select(p => p.PostCode).OrderBy(p => p));
                // IDs are assigned by the database on insert, so they are positive only when they
                // were read back.
                Assert.All(store.StoreOfPostCodes, p => Assert.True(p.ID > 0));
            }
        }
    }
}
