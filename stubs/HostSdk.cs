// Stands in for the integration host's SDK, which can't be had: only what CustomTransformation uses.
namespace AIS2.Adapter.Integration {
    using System;

    public class ComponentAttribute : Attribute {
        public ComponentAttribute(string name) {
        }
    }

    public class CollaborationBase {
    }
}

namespace AIS2.Transformation.IO {
}

namespace AIS2.Transformation.Caching {
}

namespace AIS2.Transformation {
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using System.Xml.XPath;
    using AIS2.Adapter.Integration;

    public abstract class Transformation {
        protected Transformation(CollaborationBase parent) {
        }

        protected abstract Stream SerializedModel { get; }

        protected abstract Assembly ExecutingAssembly { get; }

        protected abstract string[] GetAffectedSourceProperties();

        protected abstract string[] GetAffectedTargetProperties();

        public XmlDocument Transform(IXPathNavigable source) {
            XmlDocument model = new XmlDocument();
            model.Load(SerializedModel);
            XPathNavigator navigator = source.CreateNavigator();
            string[] sources = GetAffectedSourceProperties();
            string[] targets = GetAffectedTargetProperties();
            for (int i = 0; i < sources.Length; i++) {
                XPathNavigator value = navigator.SelectSingleNode(sources[i]);
                model.SelectSingleNode(targets[i]).InnerText = value == null ? "" : value.Value;
            }
            return model;
        }
    }
}
