// A stand-in for the host's runtime (Microsoft.XLANGs.BaseTypes, Microsoft.XLANGs.Core and
// Microsoft.BizTalk.XLANGs.BTXEngine), which no registry serves. It holds only the types and
// members that the project's files use, and does only the host's part that their comments describe:
// checking documents against schema classes, running maps, and handing messages between a port and
// the host's service proxy.
namespace Microsoft.XLANGs.BaseTypes
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;

    public enum SchemaTypeEnum { Document }

    public enum EXLangSAccess { ePublic }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaTypeAttribute : Attribute
    {
        public SchemaTypeAttribute(SchemaTypeEnum type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaRootsAttribute : Attribute
    {
        public SchemaRootsAttribute(string[] roots) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaAttribute : Attribute
    {
        public SchemaAttribute(string targetNamespace, string root) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute
    {
        public SchemaReferenceAttribute(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }

        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PortTypeAttribute : Attribute
    {
        public PortTypeAttribute(EXLangSAccess access, string name) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PortTypeOperationAttribute : Attribute
    {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faults) { }
    }

    // A message of one part, an XML document; each message type of the orchestration derives from it.
    public abstract class XLANGMessage
    {
        protected XLANGMessage(XmlDocument part)
        {
            Part = part;
        }

        public XmlDocument Part { get; }
    }

    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }

        public abstract string[] RootNodes { get; }

        // Each schema class keeps its own parsed schema here, built from XmlContent on first use.
        protected abstract object RawSchema { get; set; }

        // Refuses, with an XmlSchemaValidationException, a document whose root is not one of
        // RootNodes in the schema's namespace, or whose content does not fit the schema.
        public void Validate(XmlDocument document)
        {
            if (RawSchema == null)
            {
                var parsed = new XmlSchemaSet();
                parsed.Add(XmlSchema.Read(new StringReader(XmlContent), null));
                parsed.Compile();
                RawSchema = parsed;
            }

            var schemas = (XmlSchemaSet)RawSchema;
            XmlElement root = document.DocumentElement;
            if (root == null || Array.IndexOf(RootNodes, root.LocalName) < 0
                || !schemas.GlobalElements.Contains(new XmlQualifiedName(root.LocalName, root.NamespaceURI)))
            {
                throw new XmlSchemaValidationException(
                    $"The root {root?.Name} is not one of {string.Join(", ", RootNodes)} of {GetType().FullName}.");
            }

            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemas };
            using (XmlReader reader = XmlReader.Create(new XmlNodeReader(document), settings))
            {
                while (reader.Read())
                {
                }
            }
        }
    }

    public abstract class TransformBase
    {
        // An XSLT 1.0 stylesheet.
        public abstract string XmlContent { get; }

        public abstract string XsltArgumentListContent { get; }

        public abstract string[] SourceSchemas { get; }

        public abstract string[] TargetSchemas { get; }

        // Runs the map: the input must fit the source schema and the output must fit the target
        // schema, each the schema class that the map's SchemaReference attributes give that name.
        public XmlDocument Transform(XmlDocument input)
        {
            Schema(SourceSchemas[0]).Validate(input);
            var stylesheet = new XslCompiledTransform();
            stylesheet.Load(XmlReader.Create(new StringReader(XmlContent)));
            var output = new XmlDocument();
            using (XmlWriter writer = output.CreateNavigator().AppendChild())
            {
                stylesheet.Transform(input, writer);
            }

            Schema(TargetSchemas[0]).Validate(output);
            return output;
        }

        private SchemaBase Schema(string name)
        {
            foreach (SchemaReferenceAttribute reference in GetType().GetCustomAttributes(typeof(SchemaReferenceAttribute), false))
            {
                if (reference.Name == name)
                {
                    return (SchemaBase)Activator.CreateInstance(reference.Type);
                }
            }

            throw new InvalidOperationException($"{GetType().FullName} has no schema reference named {name}.");
        }
    }
}

namespace Microsoft.XLANGs.Core
{
    using System;
    using System.Web.Services.Description;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;

    public sealed class OperationInfo
    {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type requestType, Type responseType, Type[] faultTypes, string[] faultNames)
        {
            Name = name;
            RequestType = requestType;
            ResponseType = responseType;
        }

        public string Name { get; }

        public Type RequestType { get; }

        public Type ResponseType { get; }
    }

    // The host's side of the ports: it delivers what a port receives and takes what it sends.
    public interface IServiceProxy
    {
        void Send(int port, OperationInfo operation, XmlDocument document);

        XmlDocument Receive(int port, OperationInfo operation);
    }

    public abstract class PortBase
    {
        private readonly int portInfo;
        private readonly IServiceProxy serviceProxy;

        protected PortBase(int portInfo, IServiceProxy s)
        {
            this.portInfo = portInfo;
            serviceProxy = s;
        }

        protected PortBase(PortBase p)
            : this(p.portInfo, p.serviceProxy)
        {
        }

        public abstract PortBase Clone();

        public void Send(OperationInfo operation, XLANGMessage message)
        {
            serviceProxy.Send(portInfo, operation, message.Part);
        }

        // What a one-way operation receives is its request; on a request-response operation the
        // orchestration sends the request, so what it receives is the response.
        public XLANGMessage Receive(OperationInfo operation)
        {
            return (XLANGMessage)Activator.CreateInstance(operation.ResponseType ?? operation.RequestType, serviceProxy.Receive(portInfo, operation));
        }
    }
}

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    using Microsoft.XLANGs.Core;

    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy s)
            : base(portInfo, s)
        {
        }

        protected BTXPortBase(BTXPortBase p)
            : base(p)
        {
        }
    }
}
