using Microsoft.Windows.Design.Metadata;

using Infragistics.Controls.Charts.XamFinancialChartDesign;

// How a designer host finds this assembly's metadata provider.
[assembly: ProvideMetadata( typeof( MetadataStore ) )]
