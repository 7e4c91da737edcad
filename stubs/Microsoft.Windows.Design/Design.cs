// Stand-in for the WPF designer's extensibility API (Microsoft.Windows.Design), which ships only inside Visual Studio.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design
{
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute(true);
        public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute(false);

        private ToolboxBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; }
    }
}

namespace Microsoft.Windows.Design.Metadata
{
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType)
        {
            MetadataProviderType = metadataProviderType;
        }

        public Type MetadataProviderType { get; }
    }

    public sealed class AttributeTableBuilder
    {
        private readonly Dictionary<Type, List<Attribute>> attributes = new Dictionary<Type, List<Attribute>>();

        public void AddCustomAttributes(Type type, params Attribute[] attributes)
        {
            if (!this.attributes.TryGetValue(type, out List<Attribute> collected))
            {
                collected = this.attributes[type] = new List<Attribute>();
            }
            collected.AddRange(attributes);
        }

        public AttributeTable CreateTable()
        {
            return new AttributeTable(attributes.ToDictionary(pair => pair.Key, pair => pair.Value.ToArray()));
        }
    }

    public sealed class AttributeTable
    {
        private readonly Dictionary<Type, Attribute[]> attributes;

        internal AttributeTable(Dictionary<Type, Attribute[]> attributes)
        {
            this.attributes = attributes;
        }

        public IEnumerable<Type> AttributedTypes
        {
            get { return attributes.Keys; }
        }

        public IEnumerable<Attribute> GetCustomAttributes(Type type)
        {
            return attributes.TryGetValue(type, out Attribute[] collected) ? collected : new Attribute[0];
        }
    }
}
