using System;
using System.Reflection;

using Microsoft.Windows.Design.Metadata;

using Xunit;

// The telemetry tests count the reports their listener gets, so no other test may read a table
// at the same time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace FinancialChart.Design.Tests
{
    #region DesignHost

    /// <summary>
    /// Reaches the metadata provider as a designer host does: through the design assembly's
    /// ProvideMetadataAttribute.
    /// </summary>
    internal static class DesignHost
    {
        internal static Type ProviderType
        {
            get { return Assembly.Load( "FinancialChart.Design" ).GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType; }
        }

        internal static AttributeTable ReadTable()
        {
            return ( (IProvideAttributeTable)Activator.CreateInstance( ProviderType ) ).AttributeTable;
        }
    }

    #endregion //DesignHost
}
