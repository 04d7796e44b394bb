/*
 * Supplies a transformation with its model, read from a resource embedded in this assembly, and
 * with the customer-document fields it reads and the account fields it writes. The base
 * Transformation class consumes these overrides. The source and target lists name the same eleven
 * fields in the same order, differing only in root element.
 */
namespace AIS2.CustomTransformations {
    using System.IO;
    using System.Xml.XPath;
    using System.Reflection;
    using System.Security.Cryptography;
    using AIS2.Transformation;
    using AIS2.Transformation.IO;
    using AIS2.Transformation.Caching;
    using AIS2.Adapter.Integration;

    /// <summary>
    /// Custom Transformation
    /// </summary>
    [Component("CustomTransformation")]
public class CustomTransformation : Transformation {

        public CustomTransformation(CollaborationBase parent)
            : base(parent) {
        }

        protected override Stream SerializedModel {
            // The resource is looked up by exact name in the assembly from ExecutingAssembly; if
            // no resource has that name, the call returns null rather than throwing.
            get { return ExecutingAssembly.GetManifestResourceStream("d7a1dfc1-4e64-4653-95a7-7baf9485d343.xml"); }
        }

        protected override Assembly ExecutingAssembly {
            get { return Assembly.GetExecutingAssembly(); }
        }

        protected override string[] GetAffectedSourceProperties() {
            // Each call builds a new array, so callers can change it without affecting later
            // calls.
            return new string[] {"/CustomerDocument/M_Country", "/CustomerDocument/S_Number", "/CustomerDocument/S_City", "/CustomerDocument/M_Street", "/CustomerDocument/S_Street", "/CustomerDocument/S_Country", "/CustomerDocument/S_PostalCode", "/CustomerDocument/M_City", "/CustomerDocument/Name", "/CustomerDocument/M_PostalCode", "/CustomerDocument/M_Number"};
        }

        protected override string[] GetAffectedTargetProperties() {
            // Matches the source list position by position, for example /CustomerDocument/S_City
            // and /Account/S_City are both second-to-last but eight.
            return new string[] {"/Account/M_Country", "/Account/S_Number", "/Account/S_City", "/Account/M_Street", "/Account/S_Street", "/Account/S_Country", "/Account/S_PostalCode", "/Account/M_City", "/Account/Name", "/Account/M_PostalCode", "/Account/M_Number"};
        }
    }
}
