/*
 * Supplies design-time metadata for the financial chart control and its helper types through the
 * IProvideAttributeTable contract of the Microsoft.Windows.Design framework. When the
 * AttributeTable property is read, it first detects whether the host process is devenv.exe. It
 * then finds each type by full name in the chart's assembly and attaches a toolbox-visibility
 * attribute chosen by ConstructToolboxBrowsableAttribute. After that it adds a description and a
 * display name, plus a category for the chart only, to named members. The visibility choice also
 * depends on ToolboxBrowsableBehaviorType, which is found by reflection once, when the class is
 * initialized. Nothing is cached, so every read rebuilds the whole table and repeats the Utility
 * calls.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Windows.Design.Metadata;

using Infragistics.Controls.Charts;
using System.ComponentModel;
using Microsoft.Windows.Design;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Linq;

namespace Infragistics.Controls.Charts.XamFinancialChartDesign
{
    #region MetadataStore

    /// <summary>
    /// Its only public member is the AttributeTable property required by IProvideAttributeTable.
    /// The designer host reads that property to get the attributes it applies to the listed types.
    /// Those attributes live here, not on the control types themselves.
    /// </summary>
    internal class MetadataStore : IProvideAttributeTable
    {
        
        #region Properties
        /// <summary>
        /// These underlying byte values are passed to Enum.ToObject to produce members of the enum
        /// type found at runtime. The conversion is by number, not by name, so the values must
        /// match that enum's numeric layout. Enum.ToObject does not check that a number is a
        /// defined member.
        /// </summary>
        private static byte _toolBoxBrowsableBehavior_AddedByDefault = 0;
        /// <summary>
        /// Used only when a type is hidden and couldBeAddedToToolboxManually is also true.
        /// </summary>
        private static byte _toolBoxBrowsableBehavior_CanBeAdded = 1;
        /// <summary>
        /// Used when a type is hidden and cannot be added manually. Inside Visual Studio, with the
        /// behaviour enum available, every helper type registered in the getter ends up with this
        /// value.
        /// </summary>
        private static byte _toolBoxBrowsableBehavior_Disabled = 2;

        /// <summary>
        /// Set once during static initialization. It scans the exported types of the assembly that
        /// defines ToolboxBrowsableAttribute for one whose simple name is ToolboxBrowsableBehavior.
        /// FirstOrDefault leaves it null when there is no match. The getter reads null as "no
        /// behaviour support" and falls back to the plain Yes/No attributes. The match is on Name
        /// only, so the namespace is ignored and the first match in export order wins.
        /// </summary>
        internal static Type ToolboxBrowsableBehaviorType = typeof( ToolboxBrowsableAttribute ).Assembly.GetExportedTypes().FirstOrDefault( type => type.Name == "ToolboxBrowsableBehavior" );
        #endregion //Properties

        #region Methods

        /// <summary>
        /// Picks the toolbox-visibility attribute for one type from five flags, using three
        /// branches. Visual Studio with behaviour support builds an attribute around an enum value.
        /// Visual Studio without it uses the static No or Yes instance, depending on
        /// hideFromToolbox. Any other host uses Yes only when shouldAddIfNotVS is set. Example: the
        /// chart passes (isVS, support, false, false, false), which gives AddedByDefault in Visual
        /// Studio with support, Yes in Visual Studio without it, and No in any other host.
        /// </summary>
        private static System.Attribute ConstructToolboxBrowsableAttribute(
            bool isVS,
            bool supportsToolboxBrowsableBehavior,
            bool hideFromToolbox,
            bool couldBeAddedToToolboxManually,
            bool shouldAddIfNotVS )
        {
            // The second and third branches always assign one of the static instances, so this can
            // stay null only on the first branch.
            System.Attribute toAdd = null;
            // Held as object because its enum type is known only as a runtime Type value and
            // cannot be named statically.
            object toolboxBrowsableBehaviour = null;
            // Both conditions are needed. A host that exposes the behaviour enum but is not
            // devenv.exe skips this branch and also the isVS branch, landing in the final else.
            if( supportsToolboxBrowsableBehavior && isVS )
            {
                // The order of the tests matters. The hidden-and-manual case must be checked
                // before plain hideFromToolbox, or it would always fall into the Disabled arm.
                if( hideFromToolbox && couldBeAddedToToolboxManually )
                {
                    // Example: hideFromToolbox true and couldBeAddedToToolboxManually true give
                    // the enum member whose underlying value equals
                    // _toolBoxBrowsableBehavior_CanBeAdded.
                    toolboxBrowsableBehaviour = Enum.ToObject( ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded );
                }
                else if( hideFromToolbox )
                {
                    // Every helper type in the getter takes this path in Visual Studio with
                    // behaviour support, because each passes hideFromToolbox true and
                    // couldBeAddedToToolboxManually false.
                    toolboxBrowsableBehaviour = Enum.ToObject( ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled );
                }
                else
                {
                    // Reached whenever hideFromToolbox is false, whatever
                    // couldBeAddedToToolboxManually says. The chart type is the case that comes
                    // here.
                    toolboxBrowsableBehaviour = Enum.ToObject( ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault );
                }

                if( toolboxBrowsableBehaviour != null )
                {
                    // The constructor is reached through Activator because its argument's type
                    // exists only at runtime. Activator picks the overload that matches the boxed
                    // enum's type. The as-cast gives null rather than throwing if the created
                    // object were not an Attribute.
                    toAdd = Activator.CreateInstance( typeof( ToolboxBrowsableAttribute ), new object[] { toolboxBrowsableBehaviour } ) as System.Attribute;
                }
            }
            else if( isVS )
            {
                // Without the behaviour enum there are only two states.
                // couldBeAddedToToolboxManually is ignored here, so a hidden type is simply marked
                // No.
                toAdd = hideFromToolbox ? ToolboxBrowsableAttribute.No : ToolboxBrowsableAttribute.Yes;
            }
            else
            {
                // Outside Visual Studio, hideFromToolbox is ignored and only shouldAddIfNotVS
                // decides. Every call in the getter passes false for it, so in other hosts every
                // registered type, the chart included, gets No.
                toAdd = shouldAddIfNotVS ? ToolboxBrowsableAttribute.Yes : ToolboxBrowsableAttribute.No;
            }
            return toAdd;
        }
        
        #endregion //Methods

        #region Interface implementation

        /// <summary>
        /// Builds a new table on every read. The process check, both Utility calls and all
        /// SR.GetString lookups run again each time the property is read.
        /// </summary>
        public AttributeTable AttributeTable
        {
            get
            {
               
				// Compares the main module's file name with devenv.exe using plain string Equals,
				// which is ordinal and case-sensitive. A name with different casing therefore
				// counts as not Visual Studio.
				bool isVS = Process.GetCurrentProcess().MainModule.ModuleName.Equals( "devenv.exe" );
                // Computed once per build, so every ConstructToolboxBrowsableAttribute call in
                // this getter sees the same answer even though the static field is read only here.
                bool supportsToolboxBrowsableBehavior = ToolboxBrowsableBehaviorType != null;
                // Collects all type-level and member-level attributes. CreateTable at the end
                // turns them into the returned AttributeTable, so every AddCustomAttributes call
                // must come before that return.
                AttributeTableBuilder builder = new AttributeTableBuilder();

				// The compile-time reference serves only to reach the chart's assembly. Every type
				// registered below, the chart included, is then looked up by full name in that one
				// assembly.
				System.Type type = typeof( XamFinancialChart );
				// Every GetType call below searches only this assembly. A registered type must
				// therefore live beside XamFinancialChart, and its full name string must match
				// exactly, namespace included.
				Assembly currentAssembly = type.Assembly;

                // Reused for each type in turn. It is reassigned right before each type-level
                // AddCustomAttributes call, so no value carries over between types.
                Attribute toolboxBrowsableAttribute = null;
				
                // Called once per read of AttributeTable, before any type lookup. It receives a
                // RequestData built from the chart assembly and the label Read attributes. An
                // exception from it is not caught here, so it would leave the getter and no table
                // would be returned.
                Utility.SendWebRequest(new RequestData(currentAssembly,"Read attributes"));
				
                // get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.XamFinancialChart" );

                // The chart is the only type that passes hideFromToolbox false, so it is the only
                // one that can show in the toolbox. The trace on
                // ConstructToolboxBrowsableAttribute gives the result for each host.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, false, false, false );
                // This type-level overload attaches the attribute to the type itself, not to a
                // member. Next, Utility.AddTelemetryAttributes gets the same builder and type,
                // after this attribute and before any member entries.
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );
				
                // add telemetry attributes
                Utility.AddTelemetryAttributes(builder, type);
				

                // The chart's member entries begin here. Each names its member by string, so the
                // string must equal the member's name on the control exactly. The description
                // comes from the resource key XamFinancialChart_ + member + _Property, and the
                // display name repeats the member name. CategoryAttributeAnalytics gets the text
                // for XamFinancialChart_Properties, the assembly and the chart name.
                builder.AddCustomAttributes( type, "YAxisAbbreviateLargeNumbers", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisAbbreviateLargeNumbers_Property")),
						new DisplayNameAttribute("YAxisAbbreviateLargeNumbers"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // A rename on the control means editing three strings in this block: the member
                // string, the resource key and the DisplayNameAttribute literal. Changing only the
                // key would leave the old display name in place.
                builder.AddCustomAttributes( type, "YAxisActualMaximum", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisActualMaximum_Property")),
						new DisplayNameAttribute("YAxisActualMaximum"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // Every chart member here gets its own CategoryAttributeAnalytics instance, built
                // from the same three arguments. The instances are not shared, so changing one
                // member's category means editing only its block.
                builder.AddCustomAttributes( type, "YAxisActualMinimum", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisActualMinimum_Property")),
						new DisplayNameAttribute("YAxisActualMinimum"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // The resource key is plain text put together by hand, so a typo in it is not
                // caught at compile time. It only shows when SR.GetString runs while the table is
                // built.
                builder.AddCustomAttributes( type, "YAxisInterval", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisInterval_Property")),
						new DisplayNameAttribute("YAxisInterval"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // YAxisIsLogarithmic and YAxisLogarithmBase are registered next to each other, but
                // each as its own entry. Nothing here ties their values together.
                builder.AddCustomAttributes( type, "YAxisIsLogarithmic", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisIsLogarithmic_Property")),
						new DisplayNameAttribute("YAxisIsLogarithmic"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "YAxisLogarithmBase", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisLogarithmBase_Property")),
						new DisplayNameAttribute("YAxisLogarithmBase"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // YAxisMaximumValue and YAxisMinimumValue are separate member strings from the
                // YAxisActual pair above. Each needs its own block and its own resource key.
                builder.AddCustomAttributes( type, "YAxisMaximumValue", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisMaximumValue_Property")),
						new DisplayNameAttribute("YAxisMaximumValue"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "YAxisMinimumValue", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisMinimumValue_Property")),
						new DisplayNameAttribute("YAxisMinimumValue"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "YAxisMinorInterval", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisMinorInterval_Property")),
						new DisplayNameAttribute("YAxisMinorInterval"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // NegativeBrushes and NegativeOutlines start the brush and outline entries. The
                // indicator, overlay and volume groups that follow use the same category text, so
                // that text cannot tell these groups apart.
                builder.AddCustomAttributes( type, "NegativeBrushes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_NegativeBrushes_Property")),
						new DisplayNameAttribute("NegativeBrushes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "NegativeOutlines", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_NegativeOutlines_Property")),
						new DisplayNameAttribute("NegativeOutlines"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // This entry covers the chart member. The collection type
                // CustomIndicatorNameCollection is registered further down as a separate, hidden
                // type.
                builder.AddCustomAttributes( type, "CustomIndicatorNames", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_CustomIndicatorNames_Property")),
						new DisplayNameAttribute("CustomIndicatorNames"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // ChartType is also registered below on FinancialChartToolbar. The two entries are
                // keyed by different types and use different resource prefixes, so they stay
                // separate.
                builder.AddCustomAttributes( type, "ChartType", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_ChartType_Property")),
						new DisplayNameAttribute("ChartType"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // The Indicator entries that follow are IndicatorBrushes,
                // IndicatorNegativeBrushes, IndicatorThickness and IndicatorTypes. The later
                // Indicator period entries use the same three-attribute pattern and category.
                builder.AddCustomAttributes( type, "IndicatorBrushes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorBrushes_Property")),
						new DisplayNameAttribute("IndicatorBrushes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorNegativeBrushes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorNegativeBrushes_Property")),
						new DisplayNameAttribute("IndicatorNegativeBrushes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorThickness", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorThickness_Property")),
						new DisplayNameAttribute("IndicatorThickness"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // IndicatorTypes and OverlayTypes also appear on FinancialChartToolbar, each with
                // its own toolbar resource key. Editing the chart's text does not change the
                // toolbar's.
                builder.AddCustomAttributes( type, "IndicatorTypes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorTypes_Property")),
						new DisplayNameAttribute("IndicatorTypes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // IsToolbarVisible belongs to the chart. The toolbar type itself is registered
                // below as hidden from the toolbox.
                builder.AddCustomAttributes( type, "IsToolbarVisible", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IsToolbarVisible_Property")),
						new DisplayNameAttribute("IsToolbarVisible"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IsWindowSyncedToVisibleRange", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IsWindowSyncedToVisibleRange_Property")),
						new DisplayNameAttribute("IsWindowSyncedToVisibleRange"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // The Overlay group (OverlayBrushes, OverlayOutlines, OverlayThickness,
                // OverlayTypes) mirrors the Indicator group's layout, member for member, except
                // for a negative-brush entry.
                builder.AddCustomAttributes( type, "OverlayBrushes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_OverlayBrushes_Property")),
						new DisplayNameAttribute("OverlayBrushes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "OverlayOutlines", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_OverlayOutlines_Property")),
						new DisplayNameAttribute("OverlayOutlines"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "OverlayThickness", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_OverlayThickness_Property")),
						new DisplayNameAttribute("OverlayThickness"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "OverlayTypes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_OverlayTypes_Property")),
						new DisplayNameAttribute("OverlayTypes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // The Volume group follows the same layout. VolumeType is registered again on the
                // toolbar below under a separate key.
                builder.AddCustomAttributes( type, "VolumeBrushes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_VolumeBrushes_Property")),
						new DisplayNameAttribute("VolumeBrushes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "VolumeOutlines", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_VolumeOutlines_Property")),
						new DisplayNameAttribute("VolumeOutlines"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "VolumeThickness", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_VolumeThickness_Property")),
						new DisplayNameAttribute("VolumeThickness"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "VolumeType", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_VolumeType_Property")),
						new DisplayNameAttribute("VolumeType"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // XAxisMode and YAxisMode are registered one after the other. Their resource keys
                // differ only in the axis letter.
                builder.AddCustomAttributes( type, "XAxisMode", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_XAxisMode_Property")),
						new DisplayNameAttribute("XAxisMode"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "YAxisMode", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_YAxisMode_Property")),
						new DisplayNameAttribute("YAxisMode"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // ZoomSliderType is registered here. The ZoomSliderXAxisMajorStroke pair comes
                // later in the chart's list, with the same category.
                builder.AddCustomAttributes( type, "ZoomSliderType", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_ZoomSliderType_Property")),
						new DisplayNameAttribute("ZoomSliderType"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // ActualRangeSelectorOptions and RangeSelectorOptions are two distinct member
                // strings with distinct resource keys. Both must exist on the control for their
                // entries to describe anything.
                builder.AddCustomAttributes( type, "ActualRangeSelectorOptions", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_ActualRangeSelectorOptions_Property")),
						new DisplayNameAttribute("ActualRangeSelectorOptions"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // IndicatorDisplayTypes is the chart member. Its collection type,
                // IndicatorDisplayTypeCollection, is registered below and gets only a toolbox
                // attribute.
                builder.AddCustomAttributes( type, "IndicatorDisplayTypes", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorDisplayTypes_Property")),
						new DisplayNameAttribute("IndicatorDisplayTypes"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // The period and multiplier entries (IndicatorLongPeriod through
                // IndicatorSmoothingPeriod) are listed alphabetically. The order has no effect
                // beyond readability, since each entry is keyed by member name.
                builder.AddCustomAttributes( type, "IndicatorLongPeriod", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorLongPeriod_Property")),
						new DisplayNameAttribute("IndicatorLongPeriod"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorMultiplier", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorMultiplier_Property")),
						new DisplayNameAttribute("IndicatorMultiplier"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorPeriod", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorPeriod_Property")),
						new DisplayNameAttribute("IndicatorPeriod"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorShortPeriod", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorShortPeriod_Property")),
						new DisplayNameAttribute("IndicatorShortPeriod"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorSignalPeriod", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorSignalPeriod_Property")),
						new DisplayNameAttribute("IndicatorSignalPeriod"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IndicatorSmoothingPeriod", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IndicatorSmoothingPeriod_Property")),
						new DisplayNameAttribute("IndicatorSmoothingPeriod"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "RangeSelectorOptions", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_RangeSelectorOptions_Property")),
						new DisplayNameAttribute("RangeSelectorOptions"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // FinancialChartLegend and IsLegendVisible are the chart's legend members. The
                // layout values for the legend are registered separately on
                // FinancialChartVisualData.
                builder.AddCustomAttributes( type, "FinancialChartLegend", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_FinancialChartLegend_Property")),
						new DisplayNameAttribute("FinancialChartLegend"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "IsLegendVisible", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_IsLegendVisible_Property")),
						new DisplayNameAttribute("IsLegendVisible"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "ZoomSliderXAxisMajorStroke", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_ZoomSliderXAxisMajorStroke_Property")),
						new DisplayNameAttribute("ZoomSliderXAxisMajorStroke"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "ZoomSliderXAxisMajorStrokeThickness", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_ZoomSliderXAxisMajorStrokeThickness_Property")),
						new DisplayNameAttribute("ZoomSliderXAxisMajorStrokeThickness"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // XAxisBreaks is followed by XAxisMaximumValue and XAxisMinimumValue, which close
                // the chart's list.
                builder.AddCustomAttributes( type, "XAxisBreaks", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_XAxisBreaks_Property")),
						new DisplayNameAttribute("XAxisBreaks"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                builder.AddCustomAttributes( type, "XAxisMaximumValue", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_XAxisMaximumValue_Property")),
						new DisplayNameAttribute("XAxisMaximumValue"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
                // This is the last chart entry. The next statement reassigns type, so any chart
                // member added later must go above that reassignment, or it would attach to the
                // wrong type.
                builder.AddCustomAttributes( type, "XAxisMinimumValue", new System.Attribute[] {
						new DescriptionAttribute(SR.GetString("XamFinancialChart_XAxisMinimumValue_Property")),
						new DisplayNameAttribute("XAxisMinimumValue"),
						new CategoryAttributeAnalytics( SR.GetString("XamFinancialChart_Properties"), currentAssembly, "XamFinancialChart")
						} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.VisualData.FinancialChartEnumPickerVisualData" );

                // From here on every type passes hideFromToolbox true and
                // couldBeAddedToToolboxManually false. The result is Disabled in Visual Studio
                // with behaviour support, and No in Visual Studio without it or in any other host.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                // Helper types get only a description and a display name per member, with no
                // category. Their keys use each type's own simple name as the prefix.
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                // Items and SelectedItem are the picker's content members. Left, Top, Width and
                // Height follow as separate layout entries.
                builder.AddCustomAttributes( type, "Items", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_Items_Property")),
					new DisplayNameAttribute("Items")
					} );
                builder.AddCustomAttributes( type, "SelectedItem", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_SelectedItem_Property")),
					new DisplayNameAttribute("SelectedItem")
					} );
                // The four layout members each get their own block. Their resource keys differ
                // only in the member name after the FinancialChartEnumPickerVisualData_ prefix.
                builder.AddCustomAttributes( type, "Left", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_Left_Property")),
					new DisplayNameAttribute("Left")
					} );
                builder.AddCustomAttributes( type, "Top", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_Top_Property")),
					new DisplayNameAttribute("Top")
					} );
                builder.AddCustomAttributes( type, "Width", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_Width_Property")),
					new DisplayNameAttribute("Width")
					} );
                builder.AddCustomAttributes( type, "Height", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_Height_Property")),
					new DisplayNameAttribute("Height")
					} );
                // IsVisible is the picker's last member. The collection picker, registered next,
                // repeats several of these member names under its own key prefix.
                builder.AddCustomAttributes( type, "IsVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumPickerVisualData_IsVisible_Property")),
					new DisplayNameAttribute("IsVisible")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.VisualData.FinancialChartEnumCollectionPickerVisualData" );

                // The collection picker gets the same hidden-type treatment. Its Width, Height and
                // IsVisible entries share names with the single picker's but are keyed by a
                // different type.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                // SelectedItems here is plural, unlike SelectedItem on the single picker. The
                // member string must match this type's own member name.
                builder.AddCustomAttributes( type, "Items", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_Items_Property")),
					new DisplayNameAttribute("Items")
					} );
                builder.AddCustomAttributes( type, "SelectedItems", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_SelectedItems_Property")),
					new DisplayNameAttribute("SelectedItems")
					} );
                // The Picker and Button layout sets each have four entries, Left, Top, Width and
                // Height. They are listed before the type's overall Width and Height.
                builder.AddCustomAttributes( type, "PickerLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_PickerLeft_Property")),
					new DisplayNameAttribute("PickerLeft")
					} );
                builder.AddCustomAttributes( type, "PickerTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_PickerTop_Property")),
					new DisplayNameAttribute("PickerTop")
					} );
                builder.AddCustomAttributes( type, "PickerWidth", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_PickerWidth_Property")),
					new DisplayNameAttribute("PickerWidth")
					} );
                builder.AddCustomAttributes( type, "PickerHeight", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_PickerHeight_Property")),
					new DisplayNameAttribute("PickerHeight")
					} );
                builder.AddCustomAttributes( type, "ButtonLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_ButtonLeft_Property")),
					new DisplayNameAttribute("ButtonLeft")
					} );
                builder.AddCustomAttributes( type, "ButtonTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_ButtonTop_Property")),
					new DisplayNameAttribute("ButtonTop")
					} );
                builder.AddCustomAttributes( type, "ButtonWidth", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_ButtonWidth_Property")),
					new DisplayNameAttribute("ButtonWidth")
					} );
                builder.AddCustomAttributes( type, "ButtonHeight", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_ButtonHeight_Property")),
					new DisplayNameAttribute("ButtonHeight")
					} );
                builder.AddCustomAttributes( type, "Width", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_Width_Property")),
					new DisplayNameAttribute("Width")
					} );
                builder.AddCustomAttributes( type, "Height", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_Height_Property")),
					new DisplayNameAttribute("Height")
					} );
                builder.AddCustomAttributes( type, "IsVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_IsVisible_Property")),
					new DisplayNameAttribute("IsVisible")
					} );
                // IsPickerVisible is a separate entry from IsVisible above. Each needs its own
                // resource key.
                builder.AddCustomAttributes( type, "IsPickerVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartEnumCollectionPickerVisualData_IsPickerVisible_Property")),
					new DisplayNameAttribute("IsPickerVisible")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.VisualData.FinancialChartRangeSelectorVisualData" );

                // The range selector's data type is also hidden. It has the longest member list
                // among the helper types.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                // From and To come first. Their Left, Top, Width, Height and Visible companions
                // are registered further down, interleaved with the button and overall layout
                // entries.
                builder.AddCustomAttributes( type, "From", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_From_Property")),
					new DisplayNameAttribute("From")
					} );
                builder.AddCustomAttributes( type, "To", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_To_Property")),
					new DisplayNameAttribute("To")
					} );
                builder.AddCustomAttributes( type, "ButtonsVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonsVisible_Property")),
					new DisplayNameAttribute("ButtonsVisible")
					} );
                builder.AddCustomAttributes( type, "IsVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_IsVisible_Property")),
					new DisplayNameAttribute("IsVisible")
					} );
                builder.AddCustomAttributes( type, "FromLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_FromLeft_Property")),
					new DisplayNameAttribute("FromLeft")
					} );
                builder.AddCustomAttributes( type, "FromTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_FromTop_Property")),
					new DisplayNameAttribute("FromTop")
					} );
                builder.AddCustomAttributes( type, "ToLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ToLeft_Property")),
					new DisplayNameAttribute("ToLeft")
					} );
                builder.AddCustomAttributes( type, "ToTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ToTop_Property")),
					new DisplayNameAttribute("ToTop")
					} );
                // The plural button entries, ButtonLabels, ButtonsChecked and the four ButtonLefts
                // to ButtonHeights, are listed together. Each is keyed by its own member string.
                builder.AddCustomAttributes( type, "ButtonLabels", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonLabels_Property")),
					new DisplayNameAttribute("ButtonLabels")
					} );
                builder.AddCustomAttributes( type, "ButtonsChecked", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonsChecked_Property")),
					new DisplayNameAttribute("ButtonsChecked")
					} );
                builder.AddCustomAttributes( type, "ButtonLefts", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonLefts_Property")),
					new DisplayNameAttribute("ButtonLefts")
					} );
                builder.AddCustomAttributes( type, "ButtonTops", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonTops_Property")),
					new DisplayNameAttribute("ButtonTops")
					} );
                builder.AddCustomAttributes( type, "ButtonWidths", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonWidths_Property")),
					new DisplayNameAttribute("ButtonWidths")
					} );
                builder.AddCustomAttributes( type, "ButtonHeights", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ButtonHeights_Property")),
					new DisplayNameAttribute("ButtonHeights")
					} );
                // The overall Left, Top, Width and Height come between the button entries and the
                // From and To size entries. The order only affects reading, not lookup.
                builder.AddCustomAttributes( type, "Left", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_Left_Property")),
					new DisplayNameAttribute("Left")
					} );
                builder.AddCustomAttributes( type, "Top", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_Top_Property")),
					new DisplayNameAttribute("Top")
					} );
                builder.AddCustomAttributes( type, "Width", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_Width_Property")),
					new DisplayNameAttribute("Width")
					} );
                builder.AddCustomAttributes( type, "Height", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_Height_Property")),
					new DisplayNameAttribute("Height")
					} );
                builder.AddCustomAttributes( type, "FromWidth", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_FromWidth_Property")),
					new DisplayNameAttribute("FromWidth")
					} );
                builder.AddCustomAttributes( type, "FromHeight", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_FromHeight_Property")),
					new DisplayNameAttribute("FromHeight")
					} );
                builder.AddCustomAttributes( type, "ToWidth", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ToWidth_Property")),
					new DisplayNameAttribute("ToWidth")
					} );
                builder.AddCustomAttributes( type, "ToHeight", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ToHeight_Property")),
					new DisplayNameAttribute("ToHeight")
					} );
                // FromVisible and ToVisible finish the range selector's data type. They are
                // distinct from the IsVisible and ButtonsVisible entries registered above.
                builder.AddCustomAttributes( type, "FromVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_FromVisible_Property")),
					new DisplayNameAttribute("FromVisible")
					} );
                builder.AddCustomAttributes( type, "ToVisible", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelectorVisualData_ToVisible_Property")),
					new DisplayNameAttribute("ToVisible")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.VisualData.FinancialChartToolbarVisualData" );

                // The toolbar's data type is hidden and has only two member entries,
                // ChartTypePicker and RangeSelector.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                builder.AddCustomAttributes( type, "ChartTypePicker", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbarVisualData_ChartTypePicker_Property")),
					new DisplayNameAttribute("ChartTypePicker")
					} );
                builder.AddCustomAttributes( type, "RangeSelector", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbarVisualData_RangeSelector_Property")),
					new DisplayNameAttribute("RangeSelector")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.VisualData.FinancialChartVisualData" );

                // FinancialChartVisualData is hidden too. Its entries cover child charts, toolbar
                // and legend, and layout positions for each.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                // MainChart, VolumeChart, IndicatorCharts, Toolbar and ZoomChart come first. The
                // Left and Top pairs for each follow as separate entries.
                builder.AddCustomAttributes( type, "MainChart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_MainChart_Property")),
					new DisplayNameAttribute("MainChart")
					} );
                builder.AddCustomAttributes( type, "VolumeChart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_VolumeChart_Property")),
					new DisplayNameAttribute("VolumeChart")
					} );
                builder.AddCustomAttributes( type, "IndicatorCharts", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_IndicatorCharts_Property")),
					new DisplayNameAttribute("IndicatorCharts")
					} );
                builder.AddCustomAttributes( type, "Toolbar", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_Toolbar_Property")),
					new DisplayNameAttribute("Toolbar")
					} );
                builder.AddCustomAttributes( type, "ZoomChart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ZoomChart_Property")),
					new DisplayNameAttribute("ZoomChart")
					} );
                builder.AddCustomAttributes( type, "MainChartLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_MainChartLeft_Property")),
					new DisplayNameAttribute("MainChartLeft")
					} );
                builder.AddCustomAttributes( type, "MainChartTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_MainChartTop_Property")),
					new DisplayNameAttribute("MainChartTop")
					} );
                builder.AddCustomAttributes( type, "VolumeChartLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_VolumeChartLeft_Property")),
					new DisplayNameAttribute("VolumeChartLeft")
					} );
                builder.AddCustomAttributes( type, "VolumeChartTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_VolumeChartTop_Property")),
					new DisplayNameAttribute("VolumeChartTop")
					} );
                // IndicatorChartLefts and IndicatorChartTops are plural member strings, unlike the
                // single Left and Top pairs around them.
                builder.AddCustomAttributes( type, "IndicatorChartLefts", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_IndicatorChartLefts_Property")),
					new DisplayNameAttribute("IndicatorChartLefts")
					} );
                builder.AddCustomAttributes( type, "IndicatorChartTops", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_IndicatorChartTops_Property")),
					new DisplayNameAttribute("IndicatorChartTops")
					} );
                builder.AddCustomAttributes( type, "ZoomChartLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ZoomChartLeft_Property")),
					new DisplayNameAttribute("ZoomChartLeft")
					} );
                builder.AddCustomAttributes( type, "ZoomChartTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ZoomChartTop_Property")),
					new DisplayNameAttribute("ZoomChartTop")
					} );
                // The Toolbar and Legend layout sets each add Width and Height as well as Left and
                // Top.
                builder.AddCustomAttributes( type, "ToolbarLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ToolbarLeft_Property")),
					new DisplayNameAttribute("ToolbarLeft")
					} );
                builder.AddCustomAttributes( type, "ToolbarTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ToolbarTop_Property")),
					new DisplayNameAttribute("ToolbarTop")
					} );
                builder.AddCustomAttributes( type, "ToolbarWidth", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ToolbarWidth_Property")),
					new DisplayNameAttribute("ToolbarWidth")
					} );
                builder.AddCustomAttributes( type, "ToolbarHeight", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_ToolbarHeight_Property")),
					new DisplayNameAttribute("ToolbarHeight")
					} );
                builder.AddCustomAttributes( type, "LegendLeft", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_LegendLeft_Property")),
					new DisplayNameAttribute("LegendLeft")
					} );
                builder.AddCustomAttributes( type, "LegendTop", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_LegendTop_Property")),
					new DisplayNameAttribute("LegendTop")
					} );
                builder.AddCustomAttributes( type, "LegendWidth", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_LegendWidth_Property")),
					new DisplayNameAttribute("LegendWidth")
					} );
                builder.AddCustomAttributes( type, "LegendHeight", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_LegendHeight_Property")),
					new DisplayNameAttribute("LegendHeight")
					} );
                // Legend is the last member of this type and is registered after its four layout
                // entries.
                builder.AddCustomAttributes( type, "Legend", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartVisualData_Legend_Property")),
					new DisplayNameAttribute("Legend")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.IndicatorDisplayTypeCollection" );

                // This collection type gets only the hidden toolbox attribute and no member
                // entries.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartCustomIndicatorHandler" );

                // FinancialChartCustomIndicatorHandler likewise gets only a toolbox attribute.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartCustomIndicatorArgs" );

                // FinancialChartCustomIndicatorArgs is hidden, with three described members:
                // Index, IndicatorInfo and Series.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                builder.AddCustomAttributes( type, "Index", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartCustomIndicatorArgs_Index_Property")),
					new DisplayNameAttribute("Index")
					} );
                builder.AddCustomAttributes( type, "IndicatorInfo", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartCustomIndicatorArgs_IndicatorInfo_Property")),
					new DisplayNameAttribute("IndicatorInfo")
					} );
                builder.AddCustomAttributes( type, "Series", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartCustomIndicatorArgs_Series_Property")),
					new DisplayNameAttribute("Series")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartRangeSelectorOptionCollection" );

                // The next three collection types each get only the hidden toolbox attribute, each
                // looked up by its own full name.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialOverlayTypeCollection" );

                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialIndicatorTypeCollection" );

                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartToolbar" );

                // FinancialChartToolbar is hidden and has its own descriptions for members that
                // share names with chart members, such as IndicatorTypes, OverlayTypes, VolumeType
                // and ChartType.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                builder.AddCustomAttributes( type, "IndicatorTypes", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_IndicatorTypes_Property")),
					new DisplayNameAttribute("IndicatorTypes")
					} );
                builder.AddCustomAttributes( type, "OverlayTypes", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_OverlayTypes_Property")),
					new DisplayNameAttribute("OverlayTypes")
					} );
                // RangeStart, RangeEnd, SelectionStart and SelectionEnd also appear on
                // FinancialChartRangeSelector below, each keyed by its own type prefix.
                builder.AddCustomAttributes( type, "RangeStart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_RangeStart_Property")),
					new DisplayNameAttribute("RangeStart")
					} );
                builder.AddCustomAttributes( type, "RangeEnd", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_RangeEnd_Property")),
					new DisplayNameAttribute("RangeEnd")
					} );
                builder.AddCustomAttributes( type, "SelectionStart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_SelectionStart_Property")),
					new DisplayNameAttribute("SelectionStart")
					} );
                builder.AddCustomAttributes( type, "SelectionEnd", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_SelectionEnd_Property")),
					new DisplayNameAttribute("SelectionEnd")
					} );
                builder.AddCustomAttributes( type, "RangeSelectorOptions", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_RangeSelectorOptions_Property")),
					new DisplayNameAttribute("RangeSelectorOptions")
					} );
                // The two menu-item command members are registered here. Their command types are
                // registered near the end, with toolbox attributes only.
                builder.AddCustomAttributes( type, "IndicatorMenuItemCommand", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_IndicatorMenuItemCommand_Property")),
					new DisplayNameAttribute("IndicatorMenuItemCommand")
					} );
                builder.AddCustomAttributes( type, "ChartTypeMenuItemCommand", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_ChartTypeMenuItemCommand_Property")),
					new DisplayNameAttribute("ChartTypeMenuItemCommand")
					} );
                builder.AddCustomAttributes( type, "TrendLineType", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_TrendLineType_Property")),
					new DisplayNameAttribute("TrendLineType")
					} );
                builder.AddCustomAttributes( type, "VolumeType", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_VolumeType_Property")),
					new DisplayNameAttribute("VolumeType")
					} );
                // ChartType is the toolbar's last entry. Its key uses the FinancialChartToolbar_
                // prefix, unlike the chart's ChartType entry.
                builder.AddCustomAttributes( type, "ChartType", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartToolbar_ChartType_Property")),
					new DisplayNameAttribute("ChartType")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartRangeSelector" );

                // FinancialChartRangeSelector is hidden. Its member list repeats the toolbar's
                // range and selection names and adds Options.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                builder.AddCustomAttributes( type, "RangeStart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelector_RangeStart_Property")),
					new DisplayNameAttribute("RangeStart")
					} );
                builder.AddCustomAttributes( type, "RangeEnd", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelector_RangeEnd_Property")),
					new DisplayNameAttribute("RangeEnd")
					} );
                builder.AddCustomAttributes( type, "SelectionStart", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelector_SelectionStart_Property")),
					new DisplayNameAttribute("SelectionStart")
					} );
                builder.AddCustomAttributes( type, "SelectionEnd", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelector_SelectionEnd_Property")),
					new DisplayNameAttribute("SelectionEnd")
					} );
                // Options on this type takes the place of the RangeSelectorOptions member
                // registered on the toolbar and on the chart.
                builder.AddCustomAttributes( type, "Options", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartRangeSelector_Options_Property")),
					new DisplayNameAttribute("Options")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.CustomIndicatorNameCollection" );

                // The collection behind the chart's CustomIndicatorNames member gets only a
                // toolbox attribute.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartIndicatorMenuItem" );

                // FinancialChartIndicatorMenuItem is hidden, with five described members from
                // Content to IsChecked.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                builder.AddCustomAttributes( type, "Content", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartIndicatorMenuItem_Content_Property")),
					new DisplayNameAttribute("Content")
					} );
                builder.AddCustomAttributes( type, "Indentation", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartIndicatorMenuItem_Indentation_Property")),
					new DisplayNameAttribute("Indentation")
					} );
                builder.AddCustomAttributes( type, "Label", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartIndicatorMenuItem_Label_Property")),
					new DisplayNameAttribute("Label")
					} );
                // The member string Type is matched as a plain name like any other. It does not
                // refer to the local variable named type.
                builder.AddCustomAttributes( type, "Type", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartIndicatorMenuItem_Type_Property")),
					new DisplayNameAttribute("Type")
					} );
                builder.AddCustomAttributes( type, "IsChecked", new System.Attribute[] {
					new DescriptionAttribute(SR.GetString("FinancialChartIndicatorMenuItem_IsChecked_Property")),
					new DisplayNameAttribute("IsChecked")
					} );
				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartIndicatorMenuItems" );

                // The remaining types get only the hidden toolbox attribute: the menu-item
                // collection and the two command types.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartTypeMenuItemCommand" );

                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				// get types
				type = currentAssembly.GetType( "Infragistics.Controls.Charts.FinancialChartIndicatorMenuItemCommand" );

                // This is the last type registered. Any type added later must come before the
                // return below, or its attributes will not be in the table.
                toolboxBrowsableAttribute = ConstructToolboxBrowsableAttribute( isVS, supportsToolboxBrowsableBehavior, true, false, false );
                builder.AddCustomAttributes( type, toolboxBrowsableAttribute );

				
                // Turns everything added to the builder into the table handed to the designer.
                // Entries added after this call are not included.
                return builder.CreateTable();
            }
        }
        #endregion //Interface implementation
    }

    #endregion //MetadataStore
}
