/*
 * Wraps each operation of the SOAP service in a typed method. Each method passes its arguments in
 * order to the inherited SoapHttpClientProtocol.Invoke under the operation's name and casts
 * element 0 of the returned array to the declared result type. Url and any credentials are
 * inherited settings that must be set before the first call. The data types declare their XmlType
 * with this class's Namespace, so requests, responses and serialized types all use
 * urn:ThermService.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ThermServiceClient.ThermService
{
    /// <summary>
    /// Client proxy of the Therm web service (SOAP 1.1, document/literal) at &lt;server&gt;/html/service.php.
    /// </summary>
    [WebServiceBinding(Name = "ProjectManagerSoap", Namespace = Namespace)]
    public class ProjectManager : SoapHttpClientProtocol
    {
        #region Constants
        /// <summary>
        /// Used as the binding, request, response and XmlType namespace and as the prefix of each
        /// SOAPAction, e.g. "urn:ThermService#Test", so changing it changes every message for all
        /// operations.
        /// </summary>
        public const string Namespace = "urn:ThermService";
        #endregion
        #region Methods
        [SoapDocumentMethod(Namespace + "#Test", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public string Test(string name)
        {
            // Invoke finds this method by the name string, so the string must equal the C# method
            // name; the object array must match the parameters in order and count.
            return (string)Invoke("Test", new object[] { name })[0];
        }
        [SoapDocumentMethod(Namespace + "#SetLanguage", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public void SetLanguage(string language)
        {
            Invoke("SetLanguage", new object[] { language });
        }
        [SoapDocumentMethod(Namespace + "#GetEnclosureGroups", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public KeyValueElement[] GetEnclosureGroups()
        {
            return (KeyValueElement[])Invoke("GetEnclosureGroups", new object[0])[0];
        }
        [SoapDocumentMethod(Namespace + "#GetEnclosureArticles", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public KeyValueElement[] GetEnclosureArticles(string group)
        {
            return (KeyValueElement[])Invoke("GetEnclosureArticles", new object[] { group })[0];
        }
        [SoapDocumentMethod(Namespace + "#CreateProject", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public int CreateProject(string name)
        {
            // The returned id is the projectId that AddEnclosure and GetConfiguration expect.
            return (int)Invoke("CreateProject", new object[] { name })[0];
        }
        [SoapDocumentMethod(Namespace + "#AddEnclosure", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public void AddEnclosure(int projectId, Enclosure enclosure)
        {
            // Void operations still wait for the reply, and a SOAP fault from the server surfaces
            // as a SoapException thrown here.
            Invoke("AddEnclosure", new object[] { projectId, enclosure });
        }
        [SoapDocumentMethod(Namespace + "#GetConfiguration", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public Configuration GetConfiguration(int projectId)
        {
            return (Configuration)Invoke("GetConfiguration", new object[] { projectId })[0];
        }
        #endregion
    }
}
