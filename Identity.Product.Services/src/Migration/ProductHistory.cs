/*
 * Answers whether a given version number shipped with a known product release by searching a fixed
 * table built when the class is constructed. Each record pairs a product name and its release
 * version with a second version. Only the name and that second version take part in the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CodeAnalysis = System.Diagnostics.CodeAnalysis;

namespace Identity.Product.Services.Migration
{
	internal class ProductHistory
	{
		/// <summary>
		/// Several releases share the same SdkVersion, and one release appears twice with different
		/// ones. Because the lookup only tests whether any record matches, these repeats are
		/// harmless.
		/// </summary>
		readonly List<ProductRecord> _productVersionHistory = new List<ProductRecord>
		{

				new ProductRecord("Snagit", "12.3.0", "1.0.8.2 "),
				new ProductRecord("Snagit", "12.3.1", "1.0.8.2 "),
				new ProductRecord("Snagit", "12.3.2", "1.0.8.7 "),
				new ProductRecord("Snagit", "12.4.0", "1.0.8.13"),
				new ProductRecord("Snagit", "12.4.1", "2.12.0.0"),
				new ProductRecord("Snagit", "13.0.0", "5.0.9.0 "),
				new ProductRecord("Snagit", "13.0.0", "5.1.0.3 "),
				new ProductRecord("Snagit", "13.0.1", "5.2.0.0 "),
				new ProductRecord("Snagit", "13.0.2", "5.2.0.0 "),
				new ProductRecord("Snagit", "13.0.3", "7.1.0.0 "),
				new ProductRecord("Snagit", "13.1.0", "7.5.0.5 "),
				new ProductRecord("Snagit", "13.1.1", "9.0.1.0 "),
				new ProductRecord("Snagit", "13.1.2", "14.0.6.1 "),
				new ProductRecord("Snagit", "13.1.3", "14.0.9.1 "),
				new ProductRecord("Snagit", "13.1.4", "14.0.9.1 "),
				new ProductRecord("Snagit", "13.1.5", "14.0.9.1 "),
				new ProductRecord("Snagit", "13.1.6", "14.0.9.1 "),
				new ProductRecord("Snagit", "18.0.0", "14.3.5.0 "),
				new ProductRecord("Snagit", "18.0.1", "14.3.7.0 "),
				new ProductRecord("Snagit", "18.0.2", "14.3.9.1 "),
				new ProductRecord("Snagit", "18.1.0", "14.6.2.0 "),
				new ProductRecord("Snagit", "18.1.1", "14.6.2.0 "),
				new ProductRecord("Snagit", "18.2.0", "15.6.1.0 "),
				new ProductRecord("Snagit", "18.2.1", "15.6.1.0 "),
				new ProductRecord("Snagit", "18.2.2", "15.6.1.0 "),
				new ProductRecord("Snagit", "18.2.3", "15.6.1.0 "),
				new ProductRecord("Snagit", "19.0.0", "15.7.0.0 "),
				new ProductRecord("Snagit", "19.0.1", "15.13.0.0 "),
				new ProductRecord("Snagit", "19.1.0", "15.13.0.0 "),
				new ProductRecord("Snagit", "19.1.1", "16.0.0.0 "),
				new ProductRecord("Snagit", "19.1.2", "16.5.2.0 "),
				new ProductRecord("Snagit", "20.0.0", "16.5.2.0 "),


				new ProductRecord("Camtasia", " 8.5.0", "1.0.8.2 "),
				new ProductRecord("Camtasia", " 8.5.1", "1.0.8.2 "),
				new ProductRecord("Camtasia", " 8.5.2", "1.0.8.2 "),
				new ProductRecord("Camtasia", " 8.6.0", "1.0.8.2 "),
				new ProductRecord("Camtasia", " 9.0.0", "7.2.0.0 "),
				new ProductRecord("Camtasia", " 9.0.1", "7.2.0.0 "),
				new ProductRecord("Camtasia", " 9.0.2", "7.2.0.0 "),
				new ProductRecord("Camtasia", " 9.0.3", "7.2.0.0 "),
				new ProductRecord("Camtasia", " 9.0.4", "12.3.1.0 "),
				new ProductRecord("Camtasia", " 9.0.5", "12.3.1.0 "),
				new ProductRecord("Camtasia", " 9.1.0", "14.3.1.0 "),
				new ProductRecord("Camtasia", " 9.1.1", "14.3.1.0 "),
				new ProductRecord("Camtasia", " 9.1.2", "14.3.6.0 "),
				new ProductRecord("Camtasia", " 9.1.3", "14.3.6.0 "),
				new ProductRecord("Camtasia", " 9.1.4", "14.3.6.0 "),
				new ProductRecord("Camtasia", "18.0.0", "14.7.1.0 "),
				new ProductRecord("Camtasia", "18.0.1", "14.7.1.0 "),
				new ProductRecord("Camtasia", "18.0.2", "14.7.1.0 "),
				new ProductRecord("Camtasia", "18.0.3", "14.7.1.0 "),
				new ProductRecord("Camtasia", "18.0.4", "15.10.0.0 "),
				new ProductRecord("Camtasia", "18.0.5", "15.10.0.0 "),
				new ProductRecord("Camtasia", "18.0.6", "15.10.0.0 "),
				new ProductRecord("Camtasia", "18.0.7", "15.10.0.0 ")

		};

		public bool IsReleasedVersion(string productName, Version v)
		{
			// Matching is a case-sensitive substring test of the caller's name against each
			// record's name, plus Version equality on all four parts. For example,
			// Version(14,0,9,1) with a name containing the first product name matches four records
			// and returns true. Version(14,0,9) returns false because its unset revision is -1,
			// not 1. A null v never equals a record.
			return _productVersionHistory.Any(rec => productName.Contains(rec.ProductName) && rec.SdkVersion == v);
		}

		private struct ProductRecord
		{
			/// <summary>
			/// The Version constructor throws on a malformed string, so a bad table entry makes
			/// constructing ProductHistory fail. The spaces around some entries are accepted
			/// because each part is parsed as an integer that allows surrounding white space.
			/// </summary>
			public ProductRecord(string productName, string productVersion, string sdkVersion)
			{
				ProductName = productName;
				ProductVersion = new Version(productVersion);
				SdkVersion = new Version(sdkVersion);
			}

			public string      ProductName    { get; }
			[CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
			private Version    ProductVersion { get; set; }
			public Version     SdkVersion     { get; }
		}
	}
}
