// Stand-in for the suite's data library (not the maker's code): the transfers session, one data
// context on the suite's connection kept between calls until Reset.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace MelvinixDataLib
{
    public class TransfersSession : IDisposable
    {
        static readonly MappingSource mappingSource = new AttributeMappingSource();
        DataContext _db = NewContext();

        static DataContext NewContext()
        {
            return new DataContext(StandInDb.Create(), mappingSource);
        }

        /// <summary>Drops what the session has loaded or queued: the next call reads afresh.</summary>
        public void Reset()
        {
            _db.Dispose();
            _db = NewContext();
        }

        public List<TransferRequestHeader> GetTransferRequests()
        {
            return _db.GetTable<TransferRequestHeader>().ToList();
        }

        public List<TransfersIWTHeader> GetIWTs()
        {
            return _db.GetTable<TransfersIWTHeader>().ToList();
        }

        /// <summary>The request of this number and requesting branch, keys compared trimmed; null when none.</summary>
        public TransferRequestHeader GetTransferRequestTrimmed(string number, string branch)
        {
            string n = number.Trim(), b = branch.Trim();
            return _db.GetTable<TransferRequestHeader>().Where(x => x.TRNumber.Trim() == n && x.FromBranchCode.Trim() == b).FirstOrDefault();
        }

        public List<TransferRequestLine> GetTransferRequestLinesTrimmed(string number, string branch)
        {
            string n = number.Trim(), b = branch.Trim();
            return _db.GetTable<TransferRequestLine>().Where(x => x.TRNumber.Trim() == n && x.BranchCode.Trim() == b).ToList();
        }

        public bool TransferRequestExists(string number, string branch)
        {
            string n = number.Trim(), b = branch.Trim();
            return _db.GetTable<TransferRequestHeader>().Any(x => x.TRNumber.Trim() == n && x.FromBranchCode.Trim() == b);
        }

        public bool TransferRequestLineExists(int id, string number, string branch)
        {
            string n = number.Trim(), b = branch.Trim();
            return _db.GetTable<TransferRequestLine>().Any(x => x.ID == id && x.TRNumber.Trim() == n && x.BranchCode.Trim() == b);
        }

        /// <summary>Queues the entity for insert on the next SaveChanges.</summary>
        public void Insert<T>(T entity) where T : class
        {
            _db.GetTable<T>().InsertOnSubmit(entity);
        }

        public void SaveChanges()
        {
            _db.SubmitChanges();
        }

        public void Dispose()
        {
            _db.Dispose();
        }
    }
}
