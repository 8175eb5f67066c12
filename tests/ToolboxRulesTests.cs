using System.Reflection;

using Microsoft.Windows.Design;

using Xunit;

namespace FinancialChart.Design.Tests
{
    #region ToolboxRulesTests

    public class ToolboxRulesTests
    {
        [Theory]
        [InlineData( true, true, false, false, false, "AddedByDefault" )]
        [InlineData( true, true, true, true, false, "CanBeAdded" )]
        [InlineData( true, true, true, false, false, "Disabled" )]
        [InlineData( true, false, false, true, false, "Yes" )]
        [InlineData( true, false, true, false, true, "No" )]
        [InlineData( false, true, false, false, true, "Yes" )]
        [InlineData( false, true, false, false, false, "No" )]
        public void ChoosesByHostEnumAndFlags( bool isVS, bool supportsToolboxBrowsableBehavior, bool hideFromToolbox, bool couldBeAddedToToolboxManually, bool shouldAddIfNotVS, string expected )
        {
            MethodInfo construct = DesignHost.ProviderType.GetMethod( "ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static );

            ToolboxBrowsableAttribute attribute = (ToolboxBrowsableAttribute)construct.Invoke( null, new object[] { isVS, supportsToolboxBrowsableBehavior, hideFromToolbox, couldBeAddedToToolboxManually, shouldAddIfNotVS } );

            string actual = attribute.Behavior?.ToString()
                ?? ( ReferenceEquals( attribute, ToolboxBrowsableAttribute.Yes ) ? "Yes" : ReferenceEquals( attribute, ToolboxBrowsableAttribute.No ) ? "No" : null );
            Assert.Equal( expected, actual );
        }
    }

    #endregion //ToolboxRulesTests
}
