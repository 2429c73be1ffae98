/*
 * Holds values that many parts of the program read and write: connection strings, user session
 * details, display settings and a large set of filter criteria, all kept in static fields behind
 * plain get/set properties. Because those fields are static, a value set through any caller is
 * seen by every other caller in the process until it is overwritten, so the order in which code
 * assigns and reads them decides what each reader gets. No accessor validates, converts or locks
 * anything. A few inventory code properties are per instance instead, so each object carries its
 * own copy.
 */
namespace IMS.BaseClass
{
	using System;
	using System.Windows.Forms;
	
	
	
	
	
	/// <summary>
	/// Has no constructor and no methods, so its only behaviour is storage. Nothing is filled in
	/// here: strings read as null, the bool as false, the int as zero and the dates as
	/// DateTime.MinValue until a caller assigns them.
	/// </summary>
	public class ProClass
	{
		
		/// <summary>
		/// Public instance field with no property wrapper. It is never allocated here, so it is
		/// null on each new object until a caller assigns an array.
		/// </summary>
		public string[] enfrms;
		
		/// <summary>
		/// All fields from here to m_FilterEndDate are static, so one value is shared by every
		/// instance and by all threads, with no synchronisation.
		/// </summary>
		private static string m_RegInfo;
		
		private static string m_StrConn;
		
		private static string m_StrDbName;
		
		/// <summary>
		/// Being an int, this starts at zero rather than null, so a reader cannot tell "never set"
		/// from an explicit zero.
		/// </summary>
		private static int m_PriceDecimails;
		
		private static string m_CID;
		
		private static string m_ClassCode;
		
		private static string m_SubClassCode;
		
		private static string m_UserID;
		
		private static string m_UserName;
		
		private static string m_UserEnName;
		
		private static string m_UserGroupName;
		
		private static string m_UserORG;
		
		private static string m_UserLang;
		
		private static string m_AppVer;
		
		private static string m_PassWord;
		
		private static string m_IsAdmin;
		
		private static string m_FileServerPath;

		/// <summary>
		/// Starts as false, so any reader that checks it before the filter fields sees the filters
		/// as switched off until a caller sets it.
		/// </summary>
		private static bool m_IsUseFilter;
		
		private static string m_FilterGoodsName;
		
		private static string m_FilterCondition;
		
		private static string m_FilterKeyWord;
		
		private static string m_FilterPrName;
		
		private static string m_FilterPayType;
		
		private static string m_FilterCoType;
		
		private static string m_FilterTeam;
		
		private static string m_FilterGroupType;

		private static string m_FilterCMonth;

		private static string m_FilterStartMonth;
		
		private static string m_FilterEndMonth;
		
		/// <summary>
		/// Both dates start at DateTime.MinValue, not null, because DateTime is a value type; a
		/// reader testing for "no date chosen" has to compare against that value.
		/// </summary>
		private static System.DateTime m_FilterStartDate;
		
		private static System.DateTime m_FilterEndDate;
		
		/// <summary>
		/// These five fields are instance fields, unlike the static ones around them, so each
		/// object holds its own values independently.
		/// </summary>
		private string m_InvenCode;
		
		private string m_InvenName;
		
		private string m_SpecsModel;
		
		private string m_ProInvenCode;
		
		private string m_MatInvenCode;

		/// <summary>
		/// The static fields resume here; the part filter fields below share the same process-wide
		/// lifetime as the user and filter fields above.
		/// </summary>
		private static string m_FilterPartInfoTrans;

		private static string m_FilterPartSubClass;

		private static string m_FilterPartName;
		
		private static string m_FilterPartSpec1;
		
		private static string m_FilterPartSpec2;
		
		private static string m_FilterPartSpec3;
		
		private static string m_FilterPartSpec4;
		
		private static string m_FilterPartSpec5;
		
		private static string m_FilterPartSpec6;
		
		private static string m_FilterPartSpec7;

		private static string m_FilterPartSpec8;
		
		private static string m_FilterPartSpec9;
		
		private static string m_FilterPartSpec10;
		
		private static string m_ItemID;

		private static string m_ItemName;

		private static string m_PartName;
		
		public static string RegInfo
		{
			get
			{
				return m_RegInfo;
			}
			set
			{
				m_RegInfo = value;
			}
		}
		
		public static string StrConn
		{
			get
			{
				return m_StrConn;
			}
			set
			{
				m_StrConn = value;
			}
		}
		
		public static string StrDbName
		{
			get
			{
				return m_StrDbName;
			}
			set
			{
				m_StrDbName = value;
			}
		}
		
		/// <summary>
		/// Passes any int through unchanged, including negative values; no range check applies to
		/// the stored count.
		/// </summary>
		public static int PriceDecimails
		{
			get
			{
				return m_PriceDecimails;
			}
			set
			{
				m_PriceDecimails = value;
			}
		}
		
		public static string CID
		{
			get
			{
				return m_CID;
			}
			set
			{
				m_CID = value;
			}
		}
		
		public static string ClassCode
		{
			get
			{
				return m_ClassCode;
			}
			set
			{
				m_ClassCode = value;
			}
		}
		
		public static string SubClassCode
		{
			get
			{
				return m_SubClassCode;
			}
			set
			{
				m_SubClassCode = value;
			}
		}
		
		public static string UserID
		{
			get
			{
				return m_UserID;
			}
			set
			{
				m_UserID = value;
			}
		}
		
		public static string UserName
		{
			get
			{
				return m_UserName;
			}
			set
			{
				m_UserName = value;
			}
		}
		
		public static string UserEnName
		{
			get
			{
				return m_UserEnName;
			}
			set
			{
				m_UserEnName = value;
			}
		}
		
		public static string UserGroupName
		{
			get
			{
				return m_UserGroupName;
			}
			set
			{
				m_UserGroupName = value;
			}
		}
		
		public static string UserORG
		{
			get
			{
				return m_UserORG;
			}
			set
			{
				m_UserORG = value;
			}
		}
		
		public static string UserLang
		{
			get
			{
				return m_UserLang;
			}
			set
			{
				m_UserLang = value;
			}
		}
		
		public static string AppVer
		{
			get
			{
				return m_AppVer;
			}
			set
			{
				m_AppVer = value;
			}
		}
		
		/// <summary>
		/// Stores and returns the string exactly as given, with no transformation.
		/// </summary>
		public static string PassWord
		{
			get
			{
				return m_PassWord;
			}
			set
			{
				m_PassWord = value;
			}
		}
		
		public static string IsAdmin
		{
			get
			{
				return m_IsAdmin;
			}
			set
			{
				m_IsAdmin = value;
			}
		}
		
		public static string FileServerPath
		{
			get
			{
				return m_FileServerPath;
			}
			set
			{
				m_FileServerPath = value;
			}
		}
		
		/// <summary>
		/// Only reports the stored flag; setting it does not clear or change any of the Filter*
		/// values, which keep whatever was last assigned.
		/// </summary>
		public static bool IsUseFilter
		{
			get
			{
				return m_IsUseFilter;
			}
			set
			{
				m_IsUseFilter = value;
			}
		}
		
		/// <summary>
		/// Every Filter* string property from here on is a direct pass-through, so null, empty and
		/// whitespace values are all kept as given and left to readers to interpret.
		/// </summary>
		public static string FilterGoodsName
		{
			get
			{
				return m_FilterGoodsName;
			}
			set
			{
				m_FilterGoodsName = value;
			}
		}
		
		public static string FilterCondition
		{
			get
			{
				return m_FilterCondition;
			}
			set
			{
				m_FilterCondition = value;
			}
		}
		
		public static string FilterKeyWord
		{
			get
			{
				return m_FilterKeyWord;
			}
			set
			{
				m_FilterKeyWord = value;
			}
		}
		
		public static string FilterPrName
		{
			get
			{
				return m_FilterPrName;
			}
			set
			{
				m_FilterPrName = value;
			}
		}
		
		public static string FilterPayType
		{
			get
			{
				return m_FilterPayType;
			}
			set
			{
				m_FilterPayType = value;
			}
		}
		
		public static string FilterCoType
		{
			get
			{
				return m_FilterCoType;
			}
			set
			{
				m_FilterCoType = value;
			}
		}
		
		public static string FilterTeam
		{
			get
			{
				return m_FilterTeam;
			}
			set
			{
				m_FilterTeam = value;
			}
		}
		
		public static string FilterGroupType
		{
			get
			{
				return m_FilterGroupType;
			}
			set
			{
				m_FilterGroupType = value;
			}
		}
		
		public static string FilterCMonth
		{
			get
			{
				return m_FilterCMonth;
			}
			set
			{
				m_FilterCMonth = value;
			}
		}
		
		public static string FilterStartMonth
		{
			get
			{
				return m_FilterStartMonth;
			}
			set
			{
				m_FilterStartMonth = value;
			}
		}
		
		public static string FilterEndMonth
		{
			get
			{
				return m_FilterEndMonth;
			}
			set
			{
				m_FilterEndMonth = value;
			}
		}
		
		/// <summary>
		/// Start and end dates are set independently; nothing enforces that FilterStartDate is on
		/// or before FilterEndDate, so readers see whatever pair was last assigned.
		/// </summary>
		public static System.DateTime FilterStartDate
		{
			get
			{
				return m_FilterStartDate;
			}
			set
			{
				m_FilterStartDate = value;
			}
		}
		
		public static System.DateTime FilterEndDate
		{
			get
			{
				return m_FilterEndDate;
			}
			set
			{
				m_FilterEndDate = value;
			}
		}
		
		/// <summary>
		/// Instance property: assigning it on one object leaves every other object's value
		/// untouched, unlike the static properties.
		/// </summary>
		public string InvenCode
		{
			get
			{
				return this.m_InvenCode;
			}
			set
			{
				this.m_InvenCode = value;
			}
		}
		
		public string InvenName
		{
			get
			{
				return this.m_InvenName;
			}
			set
			{
				this.m_InvenName = value;
			}
		}
		
		public string SpecsModel
		{
			get
			{
				return this.m_SpecsModel;
			}
			set
			{
				this.m_SpecsModel = value;
			}
		}
		
		/// <summary>
		/// ProInvenCode and MatInvenCode are stored separately from InvenCode; setting one never
		/// copies or derives a value for the others.
		/// </summary>
		public string ProInvenCode
		{
			get
			{
				return this.m_ProInvenCode;
			}
			set
			{
				this.m_ProInvenCode = value;
			}
		}
		
		public string MatInvenCode
		{
			get
			{
				return this.m_MatInvenCode;
			}
			set
			{
				this.m_MatInvenCode = value;
			}
		}
		
		public static string FilterPartInfoTrans
		{
			get
			{
				return m_FilterPartInfoTrans;
			}
			set
			{
				m_FilterPartInfoTrans = value;
			}
		}
		
		public static string FilterPartSubClass
		{
			get
			{
				return m_FilterPartSubClass;
			}
			set
			{
				m_FilterPartSubClass = value;
			}
		}
		
		public static string FilterPartName
		{
			get
			{
				return m_FilterPartName;
			}
			set
			{
				m_FilterPartName = value;
			}
		}
		
		/// <summary>
		/// The ten spec properties are independent slots. Assigning FilterPartSpec3, for example,
		/// leaves Spec1, Spec2 and the rest at their previous values, so a caller wanting a fresh
		/// filter has to reset each one.
		/// </summary>
		public static string FilterPartSpec1
		{
			get
			{
				return m_FilterPartSpec1;
			}
			set
			{
				m_FilterPartSpec1 = value;
			}
		}
		
		public static string FilterPartSpec2
		{
			get
			{
				return m_FilterPartSpec2;
			}
			set
			{
				m_FilterPartSpec2 = value;
			}
		}
		
		public static string FilterPartSpec3
		{
			get
			{
				return m_FilterPartSpec3;
			}
			set
			{
				m_FilterPartSpec3 = value;
			}
		}
		
		public static string FilterPartSpec4
		{
			get
			{
				return m_FilterPartSpec4;
			}
			set
			{
				m_FilterPartSpec4 = value;
			}
		}
		
		public static string FilterPartSpec5
		{
			get
			{
				return m_FilterPartSpec5;
			}
			set
			{
				m_FilterPartSpec5 = value;
			}
		}
		
		public static string FilterPartSpec6
		{
			get
			{
				return m_FilterPartSpec6;
			}
			set
			{
				m_FilterPartSpec6 = value;
			}
		}
		
		public static string FilterPartSpec7
		{
			get
			{
				return m_FilterPartSpec7;
			}
			set
			{
				m_FilterPartSpec7 = value;
			}
		}
		
		public static string FilterPartSpec8
		{
			get
			{
				return m_FilterPartSpec8;
			}
			set
			{
				m_FilterPartSpec8 = value;
			}
		}
		
		public static string FilterPartSpec9
		{
			get
			{
				return m_FilterPartSpec9;
			}
			set
			{
				m_FilterPartSpec9 = value;
			}
		}
		
		public static string FilterPartSpec10
		{
			get
			{
				return m_FilterPartSpec10;
			}
			set
			{
				m_FilterPartSpec10 = value;
			}
		}
		
		/// <summary>
		/// ItemID, ItemName and PartName are separate static slots; setting one does not update the
		/// others, so keeping them consistent is left to the callers.
		/// </summary>
		public static string ItemID
		{
			get
			{
				return m_ItemID;
			}
			set
			{
				m_ItemID = value;
			}
		}
		
		public static string ItemName
		{
			get
			{
				return m_ItemName;
			}
			set
			{
				m_ItemName = value;
			}
		}
		
		public static string PartName
		{
			get
			{
				return m_PartName;
			}
			set
			{
				m_PartName = value;
			}
		}
	}
}
