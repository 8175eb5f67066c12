// Stand-in for the XAML designer's extensibility library (Microsoft.Windows.Design.Extensibility),
// which no package registry serves here. It holds only what this project calls: the metadata
// registration attribute, the attribute table and its builder, and the toolbox attribute.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
    #region IProvideAttributeTable

    /// <summary>
    /// Implemented by a design assembly's metadata provider; the host reads its table.
    /// </summary>
    public interface IProvideAttributeTable
    {
        /// <summary>
        /// The attributes that the provider adds to types and their members.
        /// </summary>
        AttributeTable AttributeTable { get; }
    }

    #endregion //IProvideAttributeTable

    #region ProvideMetadataAttribute

    /// <summary>
    /// Names, on a design assembly, the type that provides its metadata.
    /// </summary>
    [AttributeUsage( AttributeTargets.Assembly, AllowMultiple = true )]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        /// <summary>
        /// Registers the given provider type, which implements <see cref="IProvideAttributeTable"/>.
        /// </summary>
        public ProvideMetadataAttribute( Type metadataProviderType )
        {
            MetadataProviderType = metadataProviderType;
        }

        /// <summary>
        /// The type that the host creates to read the table.
        /// </summary>
        public Type MetadataProviderType { get; }
    }

    #endregion //ProvideMetadataAttribute

    #region AttributeTableBuilder

    /// <summary>
    /// Collects attributes for types and their members, then makes a table of them.
    /// </summary>
    public sealed class AttributeTableBuilder
    {
        private readonly List<AttributeTable.Entry> _entries = new List<AttributeTable.Entry>();

        /// <summary>
        /// Adds attributes to the type itself.
        /// </summary>
        public void AddCustomAttributes( Type type, params Attribute[] attributes )
        {
            AddCustomAttributes( type, null, attributes );
        }

        /// <summary>
        /// Adds attributes to the named member of the type.
        /// </summary>
        public void AddCustomAttributes( Type type, string memberName, params Attribute[] attributes )
        {
            _entries.Add( new AttributeTable.Entry( type, memberName, attributes ) );
        }

        /// <summary>
        /// Makes a table of what has been added so far; later additions do not reach it.
        /// </summary>
        public AttributeTable CreateTable()
        {
            return new AttributeTable( _entries.ToArray() );
        }
    }

    #endregion //AttributeTableBuilder

    #region AttributeTable

    /// <summary>
    /// The attributes a builder was given, in the order they were added.
    /// </summary>
    public sealed class AttributeTable
    {
        internal sealed class Entry
        {
            internal Entry( Type type, string memberName, Attribute[] attributes )
            {
                Type = type;
                MemberName = memberName;
                Attributes = attributes;
            }

            internal Type Type { get; }
            internal string MemberName { get; }
            internal Attribute[] Attributes { get; }
        }

        private readonly Entry[] _entries;

        internal AttributeTable( Entry[] entries )
        {
            _entries = entries;
        }

        /// <summary>
        /// Each type that has attributes, on itself or a member, once, in order of first addition.
        /// </summary>
        public IEnumerable<Type> AttributedTypes
        {
            get { return _entries.Select( entry => entry.Type ).Distinct(); }
        }

        /// <summary>
        /// The attributes added to the type itself.
        /// </summary>
        public IEnumerable<Attribute> GetCustomAttributes( Type type )
        {
            return GetCustomAttributes( type, null );
        }

        /// <summary>
        /// The attributes added to the named member of the type.
        /// </summary>
        public IEnumerable<Attribute> GetCustomAttributes( Type type, string memberName )
        {
            return _entries.Where( entry => entry.Type == type && entry.MemberName == memberName ).SelectMany( entry => entry.Attributes );
        }
    }

    #endregion //AttributeTable
}

namespace Microsoft.Windows.Design
{
    #region ToolboxBrowsableBehavior

    /// <summary>
    /// How a type is offered in the toolbox.
    /// </summary>
    public enum ToolboxBrowsableBehavior
    {
        AddedByDefault = 0,
        CanBeAdded = 1,
        Disabled = 2
    }

    #endregion //ToolboxBrowsableBehavior

    #region ToolboxBrowsableAttribute

    /// <summary>
    /// Says whether the toolbox shows a type: plainly yes or no, or by a <see cref="ToolboxBrowsableBehavior"/>.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class | AttributeTargets.Delegate )]
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        /// <summary>
        /// The type is shown in the toolbox.
        /// </summary>
        public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute( true );

        /// <summary>
        /// The type is not shown in the toolbox.
        /// </summary>
        public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute( false );

        private ToolboxBrowsableAttribute( bool browsable )
        {
            Browsable = browsable;
        }

        /// <summary>
        /// Offers the type by the given behavior; only AddedByDefault shows it at once.
        /// </summary>
        public ToolboxBrowsableAttribute( ToolboxBrowsableBehavior behavior )
        {
            Behavior = behavior;
            Browsable = behavior == ToolboxBrowsableBehavior.AddedByDefault;
        }

        /// <summary>
        /// Whether the toolbox shows the type by default.
        /// </summary>
        public bool Browsable { get; }

        /// <summary>
        /// The behavior given, or null for the plain <see cref="Yes"/> and <see cref="No"/>.
        /// </summary>
        public ToolboxBrowsableBehavior? Behavior { get; }
    }

    #endregion //ToolboxBrowsableAttribute
}
