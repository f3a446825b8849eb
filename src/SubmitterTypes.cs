/*
 * Enumerates submitter kinds that XML serialization reads and writes by member name in the service
 * namespace.
 */
namespace SpecialInfo.com.syvetix.www {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public enum SubmitterTypes {
        
        /// <summary>
        /// Being first, None is the zero value an unset field of this type holds.
        /// </summary>
        None,
        
        AutoInternet,
        
        ManualInternet,
        
        MediaFiler,
    }
}
