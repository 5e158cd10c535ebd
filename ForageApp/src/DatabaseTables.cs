/*
 * SQLite-net table classes, one row type per table, each keyed by an auto-incremented integer ID.
 * Link tables join rows in two ways: by code strings (feed, service and package codes) or by the
 * integer IDs of submissions, services and e-mails. The two comparers let collections treat rows
 * with matching codes as one row, whatever their IDs. Equality on CCEmails rests on ID alone.
 */
using System;
using System.Collections.Generic;
using Android.Util;
using Newtonsoft.Json.Linq;
using SQLite;
using ZXing.OneD;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Forage_App
{
    public class FeedType
    {
        /// <summary>
        /// SQLite-net writes the new ID back onto the object during Insert, so the row's ID can be
        /// used right after inserting it.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The index on Code serves lookups of a feed type by its code, the key that the
        /// code-linked tables store.
        /// </summary>
        [Indexed]
        public string Code { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class KindGroup
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Each row puts one feed type, named by its code, into the kind group whose integer ID it
    /// holds.
    /// </summary>
    public class KindGroupContents
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int KindGroupID { get; set; }
        public string FeedCode { get; set; }
    }

    public class KindGroupPackageMods
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int KindGroupID { get; set; }
        public string PackageCode { get; set; }
        public string ServiceCode { get; set; }
        public bool Include { get; set; }
    }

    public class RecentFeeds
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Code { get; set; }
        public DateTime Time { get; set; }
    }

    public class FeedServices
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string FeedCode { get; set; }
        public string ServiceCode { get; set; }
    }

    /// <summary>
    /// Two rows are equal when both codes match, whatever their IDs. For example, FeedCode "101"
    /// with ServiceCode "322" equals any other row with those two codes, so a HashSet or Distinct
    /// keeps just one of them.
    /// </summary>
    public class FeedServicesComparer : EqualityComparer<FeedServices>
    {
        public override bool Equals(FeedServices x, FeedServices y)
        {
            return x.FeedCode == y.FeedCode && x.ServiceCode == y.ServiceCode;
        }

        public override int GetHashCode(FeedServices obj)
        {
            // XOR gives swapped codes the same hash, which only costs a collision, since Equals
            // compares each code in its own place. Both codes must be non-null here.
            return obj.ServiceCode.GetHashCode() ^ obj.FeedCode.GetHashCode();
        }
    }

    public class AccountGroup
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        public string AccountNo { get; set; }
    }

    public class Service
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        [Indexed]
        public string Code { get; set; }
        /// <summary>
        /// Null, unlike 0, stands for a column that holds no value.
        /// </summary>
        public int? Cost { get; set; }
        public bool Mineral { get; set; }
        public bool DomesticFax { get; set; }
        public bool InternationalFax { get; set; }
        public bool IsPackage { get; set; }
        public string AccountGroup { get; set; }
        public bool Restricted { get; set; }

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Code "322" with Name "Name" gives "(322) Name".
        /// </summary>
        public string ToStringWithNumber()
        {
            return "(" + Code + ") " + Name;
        }
    }

    public class ValidService
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string PackageCode { get; set; }
        public string ValidServiceCode { get; set; }
    }

    /// <summary>
    /// Services are equal by Code alone, so rows that differ in ID or Name but share a code count
    /// as one. The hash uses only Code so that it agrees with Equals.
    /// </summary>
    public class ServiceComparer : EqualityComparer<Service>
    {
        public override bool Equals(Service x, Service y)
        {
            return x.Code == y.Code;
        }

        public override int GetHashCode(Service obj)
        {
            return obj.Code.GetHashCode();
        }
    }

    /// <summary>
    /// One row for each service in a package, both given by code.
    /// </summary>
    public class PackageContents
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string PackageCode { get; set; }
        public string ServiceCode { get; set; }
    }
    
    public class ExcludedServices
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string ServiceCode { get; set; }
        public string ExcludedServiceCode { get; set; }
    }

    /// <summary>
    /// FeedTypeID points at FeedType.ID by integer, not by code. SQLite IDs start at 1, so 0
    /// matches no feed type.
    /// </summary>
    public class Submission
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string FarmName { get; set; }
        public string SampleID { get; set; }
        public int FeedTypeID { get; set; }
        public string BarCode { get; set; }
        public bool Submitted { get; set; }
        public DateTime SubmissionDate { get; set; }
        public bool Paid { get; set; }
        public string PayKey { get; set; }
        public bool Deleted { get; set; }
    }
    /// <summary>
    /// Joins a submission to a chosen service by their integer IDs, not by service code.
    /// </summary>
    public class SubmissionServices
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int SubmissionID { get; set; }
        public int ServiceID { get; set; }
    }

    /// <summary>
    /// Joins a submission to a CCEmails row by its ID.
    /// </summary>
    public class SubmissionCCEmails
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int SubmissionID { get; set; }
        public int EmailID { get; set; }
    }
    public class CCEmails
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public DateTime LastUsed { get; set; }
        public string Email { get; set; }
        public bool Deleted { get; set; }
        public override string ToString()
        {
            return Email;
        }

        /// <summary>
        /// Equal by ID, so a row read again from the table keys the same checked state.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is CCEmails other && other.ID == ID;
        }

        public override int GetHashCode()
        {
            // The hash is the ID itself, which matches Equals. Rows not yet inserted all have ID
            // 0, so they equal one another.
            return ID;
        }
    }
}
