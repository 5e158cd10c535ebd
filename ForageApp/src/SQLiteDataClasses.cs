/*
 * Plain data types for farm records, a query response that wraps an array of blobs carrying farm
 * JSON, and feed categories with their membership rows. FeedCategory and FeedCategoryContents mark
 * ID as an auto-incremented SQLite primary key, so the key is assigned on insert.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Telephony;
using System.Xml.Serialization;
using System.Net.Http;
using Newtonsoft.Json;

namespace Forage_App
{
	/// <summary>
	/// FarmName.
	/// </summary>
	public class FarmName
	{
		/// <summary>
		/// SampleIDs starts as an empty list so callers can add or remove IDs without a null check.
		/// </summary>
		public FarmName() {
			SampleIDs = new List<string> ();
		}

		public int ID { get; set; }
		public string Name { get; set; }
		public bool Deleted { get; set; }
		public DateTime Modified { get; set; }
		public List<string> SampleIDs { get; set; }

		public override string ToString ()
		{
			return Name;
		}
	}

	public class ParseBlob
	{
		public string AccountNumber { get; set; }
		public string FarmJson { get; set; }
		public string ObjectID { get; set; }
	}

	public class ParseQueryResponse
	{
		public ParseBlob[] results { get; set; }
	}

	/// <summary>
	/// Feed category.
	/// </summary>
	public class FeedCategory
	{
		[SQLite.PrimaryKeyAttribute(), SQLite.AutoIncrementAttribute ()]
		public int ID { get; set; }
		public string Name { get; set; }

		public string FullName { get; set; }

		/// <summary>
		/// Links to the parent FeedCategory; the category picker lists the children whose
		/// ParentCategoryID equals the current category, with -1 for the top level.
		/// </summary>
		public int ParentCategoryID { get; set; }

		public int Priority { get; set; }

		public override string ToString ()
		{
			return Name;
		}
	}


	public class FeedCategoryContents
	{
		[SQLite.PrimaryKeyAttribute(), SQLite.AutoIncrementAttribute ()]
		public int ID { get; set; }
		public string FeedCode { get; set; }
		public int CategoryID { get; set; }
	}
	public class FeedCategoryContentComparer : EqualityComparer<FeedCategoryContents>
	{
		public override bool Equals(FeedCategoryContents x, FeedCategoryContents y)
		{
			// Rows match on feed code and category alone, ignoring ID, so two rows with different
			// auto-assigned keys still count as one.
			return x.FeedCode == y.FeedCode && x.CategoryID == y.CategoryID;
		}

		public override int GetHashCode (FeedCategoryContents obj)
		{
			// XOR of both hashes gives rows that are equal under Equals the same hash.
			return obj.CategoryID.GetHashCode () ^ obj.FeedCode.GetHashCode ();
		}
	}
}
