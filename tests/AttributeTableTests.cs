using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using Infragistics.Controls.Charts;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;

using Xunit;

namespace FinancialChart.Design.Tests
{
    #region AttributeTableTests

    public class AttributeTableTests
    {
        [Fact]
        public void EveryTypeAndPropertyIsDescribed()
        {
            AttributeTable table = DesignHost.ReadTable();

            Assert.Equal( typeof( XamFinancialChart ).Assembly.GetExportedTypes().OrderBy( type => type.FullName ), table.AttributedTypes.OrderBy( type => type.FullName ) );
            foreach( Type type in table.AttributedTypes )
            {
                foreach( PropertyInfo property in type.GetProperties( BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly ) )
                {
                    Attribute[] attributes = table.GetCustomAttributes( type, property.Name ).ToArray();
                    string description = attributes.OfType<DescriptionAttribute>().Single().Description;
                    Assert.False( string.IsNullOrEmpty( description ), type.Name + "." + property.Name );
                    Assert.NotEqual( type.Name + "_" + property.Name + "_Property", description );
                    Assert.Equal( property.Name, attributes.OfType<DisplayNameAttribute>().Single().DisplayName );
                    string[] categories = attributes.OfType<CategoryAttribute>().Select( attribute => attribute.Category ).ToArray();
                    Assert.Equal( type == typeof( XamFinancialChart ) ? new[] { "Financial Chart" } : new string[0], categories );
                }
            }
        }

        [Fact]
        public void OutsideDevenvNoTypeIsInTheToolbox()
        {
            AttributeTable table = DesignHost.ReadTable();

            foreach( Type type in table.AttributedTypes )
            {
                Assert.Same( ToolboxBrowsableAttribute.No, table.GetCustomAttributes( type ).OfType<ToolboxBrowsableAttribute>().Single() );
            }
        }
    }

    #endregion //AttributeTableTests
}
