using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;

namespace DesignerHostExample
{
    #region Program

    /// <summary>
    /// Does the designer host's part: loads the design assembly, reads the attribute table of each
    /// registered provider, and prints what the toolbox and the property window would show.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Assembly designAssembly = Assembly.Load( "FinancialChart.Design" );
            foreach( ProvideMetadataAttribute provideMetadata in designAssembly.GetCustomAttributes<ProvideMetadataAttribute>() )
            {
                IProvideAttributeTable provider = (IProvideAttributeTable)Activator.CreateInstance( provideMetadata.MetadataProviderType );
                AttributeTable table = provider.AttributeTable;
                foreach( Type type in table.AttributedTypes )
                {
                    Attribute[] typeAttributes = table.GetCustomAttributes( type ).ToArray();
                    ToolboxBrowsableAttribute toolbox = typeAttributes.OfType<ToolboxBrowsableAttribute>().FirstOrDefault();
                    string toolboxState = toolbox == null ? "none" : toolbox.Behavior?.ToString() ?? ( toolbox.Browsable ? "browsable yes" : "browsable no" );
                    Console.WriteLine( type.FullName + "  toolbox: " + toolboxState + CategoryText( typeAttributes ) );
                    foreach( PropertyInfo property in type.GetProperties() )
                    {
                        Attribute[] attributes = table.GetCustomAttributes( type, property.Name ).ToArray();
                        if( attributes.Length == 0 )
                        {
                            continue;
                        }
                        Console.WriteLine( "    " + property.Name +
                            "  display name: " + attributes.OfType<DisplayNameAttribute>().Select( attribute => attribute.DisplayName ).FirstOrDefault() +
                            CategoryText( attributes ) +
                            "  description: " + attributes.OfType<DescriptionAttribute>().Select( attribute => attribute.Description ).FirstOrDefault() );
                    }
                }
            }
        }

        /// <summary>
        /// The category of the attributes, as the property window reads it, or nothing when they have none.
        /// </summary>
        private static string CategoryText( Attribute[] attributes )
        {
            CategoryAttribute category = attributes.OfType<CategoryAttribute>().FirstOrDefault();
            return category == null ? "" : "  category: " + category.Category;
        }
    }

    #endregion //Program
}
