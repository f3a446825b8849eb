/*
 * Defines plain data classes that XmlSerializer maps to and from XML elements, all in one shared
 * XML namespace. Each class holds only public fields and no logic, so the serializer writes every
 * field as a child element named after it and reads it back the same way. Some classes nest
 * others: ServiceRegistrationInfo holds a ServiceAccountingPackageInfo, and SubmitterInfoWS holds
 * an AgencyInfoWS and a SerHash. Byte array fields are marked as base64Binary, so binary content
 * travels as text inside the XML.
 */
namespace SpecialInfo.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every class here carries the same XmlType namespace, so its elements are qualified with it
    /// when written and expected under it when read; changing it on one class alone breaks that
    /// match for that class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecInfoWS {
        
        /// <summary>
        /// Value-type fields such as this int have no null state, so if the element is missing when
        /// the XML is read back, the field keeps its default of 0.
        /// </summary>
        public int SpecID;
        
        public string JurisdictionName;
        
        public string JurisdictionAbbr;
        
        public int JurisdictionID;
        
        public string TaxType;
        
        public string SubType;
        
        public string FileName;
        
        public int LineLength;
        
        public string SpecName;
        
        public bool NoCRLF;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceRegistrationInfo {
        
        /// <summary>
        /// A nested object is written as a child element holding its own fields; a null reference
        /// is left out of the XML entirely and comes back as null when read.
        /// </summary>
        public ServiceAccountingPackageInfo AccountingPackage;
        
        /// <summary>
        /// When a DateTime element is absent on read, the field stays at DateTime.MinValue rather
        /// than null, so callers cannot tell a missing date from that value.
        /// </summary>
        public System.DateTime PurchaseDate;
        
        public System.DateTime LastRenewalDate;
        
        public string GSPackage;
        
        public string CompanyName;
        
        public string DealerName;
        
        public System.DateTime serverdate;
        
        public string RegistrationKey;
        
        public string theirID;
        
        public int ParentCompanyID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceAccountingPackageInfo {
        
        public int ID;
        
        public string Vendor;
        
        public string Name;
        
        public string Version;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class EFileInfo {
        
        /// <summary>
        /// A missing element leaves this bool at false, which matches an explicit false value.
        /// </summary>
        public bool SendTest;
        
        public string CompanyName;
        
        public int CompanyID;
        
        public System.DateTime ReportingPeriod;
        
        public string TaxType;
        
        public string SubType;
        
        /// <summary>
        /// base64Binary makes the serializer write the whole array as one base64 text node; a null
        /// array produces no element, while an empty array produces an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReturnFile;
        
        /// <summary>
        /// Encoded the same way as ReturnFile. Because base64 grows the data by about a third,
        /// large arrays noticeably enlarge the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GSFFile;
        
        public string EFileID;
        
        public string ContactName;
        
        public string ContactEmail;
        
        public string ContactPhone;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceFormSpecInfo {
        
        public int formspecid;
        
        public int specid;
        
        public string subtype;
        
        public string formtype;
        
        public string formtaxtype;
        
        public int empsperform;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecField {
        
        public string Jurisdiction;
        
        public string MagMediaType;
        
        public int Length;
        
        public string FieldName;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WageBase {
        
        public string abbr;
        
        /// <summary>
        /// Decimal is written as exact decimal text, so an amount such as 7000.00 round-trips
        /// without the binary rounding a double could add.
        /// </summary>
        public decimal amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceProRegistrationInfo {
        
        public System.DateTime expires;
        
        public int maxemps;
        
        public int companyid;
        
        public string errorstring;
        
        public string regkey;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class Ten99Box {
        
        public string Type;

        public string Code;

        public string Box;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class RecentChange {
        
        public string jurisdiction;
        
        public string type;
        
        public string title;
        
        public string desc;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class PaymentInformation {
        
        public string jurisdiction;
        
        public string taxtype;
        
        /// <summary>
        /// The array is written as a wrapper element with one child string element per entry; for
        /// example, two entries give two children under paymenttypes.
        /// </summary>
        public string[] paymenttypes;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class TransFormInfo {
        
        public string transname;
        
        /// <summary>
        /// Encoded as base64 text, like the other byte array fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] specbytes;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceFormRegistrationInfo {
        
        public string formtaxtype;
        
        public int maxemps;
        
        public int parentcompid;
        
        public string theirid;
        
        public string BDSCode;
        
        public int formregistrationid;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SerFileInfo {
        
        public string filename;
        
        public string filedir;
        
        public int filemaj;
        
        public int filemin;
        
        public int filebuild;
        
        public int filepriv;
        
        public string type;
        
        public System.DateTime modified;
        
        public System.DateTime lastWriteTimeUTC;
        
        public bool transparentupdate;
        
        public string localinfo;
        
        public System.DateTime nowtime;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SerHash {
        
        /// <summary>
        /// Each object entry is written with an xsi:type so its type can be rebuilt on read, and
        /// entries of types the serializer was not told about make serialization throw. Nothing
        /// here ties Keys to Values, and their lengths are not checked against each other.
        /// </summary>
        public object[] Keys;
        
        public object[] Values;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AgencyInfoWS {
        
        public string AgencyName;
        
        public string Address1;
        
        public string Address2;
        
        public string City;
        
        public string State;
        
        public string ZipCode;
        
        public string ContactName;
        
        public string ContactPhone;
        
        public string ContactPhoneExt;
        
        public string ContactFax;
        
        public string ContactEmail;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SubmitterInfoWS {
        
        /// <summary>
        /// Nested like AccountingPackage above: a null AgencyInfo is omitted from the XML and reads
        /// back as null.
        /// </summary>
        public AgencyInfoWS AgencyInfo;
        
        public SerHash rawInfo;
        
        public SubmitterTypes type;
    }
}
