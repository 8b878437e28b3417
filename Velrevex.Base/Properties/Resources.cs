/*
 * Exposes named bitmap images stored as resources, one static read-only property per image, most
 * of them as a 16x16 and 32x32 pair under one base name. Every getter follows the same two steps.
 * It asks the class's ResourceManager for the object stored under a string key equal to the
 * property name, passing resourceCulture as the culture. It then casts that object to Bitmap.
 * Nothing here stores the result, so each read of a property does a fresh lookup, and the
 * properties can be read in any order because they share only those two members.
 */
namespace Velrevex.Base.Properties {

    public partial class Resources {

        /// <summary>
        /// Reads key "CalculateNow_32x32"; no 16x16 property for CalculateNow appears in this file,
        /// so callers needing a small icon for it have nothing here to read.
        /// </summary>
        public static global::System.Drawing.Bitmap CalculateNow_32x32 {
            get {
                // The key literal must match the resource entry name exactly; renaming the
                // property does not rename the key, so the two have to be edited together or the
                // lookup will no longer find this image.
                object obj = ResourceManager.GetObject("CalculateNow_32x32", resourceCulture);
                // A null from the lookup passes through the cast as null, so callers get null
                // rather than an exception; an object that is not a Bitmap makes this cast throw
                // InvalidCastException.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Small half of the CalculateSheet pair; it reads key "CalculateSheet_16x16" through the
        /// same lookup-then-cast steps as every other getter here.
        /// </summary>
        public static global::System.Drawing.Bitmap CalculateSheet_16x16 {
            get {
                object obj = ResourceManager.GetObject("CalculateSheet_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Only the size suffix in the key separates this from CalculateSheet_16x16, so a wrong
        /// suffix returns the other size instead of failing.
        /// </summary>
        public static global::System.Drawing.Bitmap CalculateSheet_32x32 {
            get {
                object obj = ResourceManager.GetObject("CalculateSheet_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CalculationOptions_16x16"; a caller that gets null back should treat it as an
        /// absent image, since the cast passes null through unchanged.
        /// </summary>
        public static global::System.Drawing.Bitmap CalculationOptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("CalculationOptions_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Large counterpart of CalculationOptions_16x16, looked up under
        /// "CalculationOptions_32x32" with the same resourceCulture argument.
        /// </summary>
        public static global::System.Drawing.Bitmap CalculationOptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("CalculationOptions_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Calendar_16x16"; each access repeats the lookup, so callers that draw it
        /// often can hold the returned Bitmap themselves.
        /// </summary>
        public static global::System.Drawing.Bitmap Calendar_16x16 {
            get {
                object obj = ResourceManager.GetObject("Calendar_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Calendar_32x32", the 32x32 half of the Calendar pair.
        /// </summary>
        public static global::System.Drawing.Bitmap Calendar_32x32 {
            get {
                object obj = ResourceManager.GetObject("Calendar_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Cancel_16x16"; the cast throws if that entry holds anything other than a
        /// Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Cancel_16x16 {
            get {
                object obj = ResourceManager.GetObject("Cancel_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Cancel_32x32", pairing with Cancel_16x16 by base name.
        /// </summary>
        public static global::System.Drawing.Bitmap Cancel_32x32 {
            get {
                object obj = ResourceManager.GetObject("Cancel_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "card_16x16" with a lowercase c, matching the property name; it is a separate
        /// entry from "Cards_16x16", and no 32x32 form of card appears in this file.
        /// </summary>
        public static global::System.Drawing.Bitmap card_16x16 {
            get {
                object obj = ResourceManager.GetObject("card_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Cards_16x16", distinct from "card_16x16" by both case and the trailing s.
        /// </summary>
        public static global::System.Drawing.Bitmap Cards_16x16 {
            get {
                object obj = ResourceManager.GetObject("Cards_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Cards_32x32", the large half of the Cards pair.
        /// </summary>
        public static global::System.Drawing.Bitmap Cards_32x32 {
            get {
                object obj = ResourceManager.GetObject("Cards_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CellsAutoHeight__16x16" with two underscores before the size; the key must
        /// keep both for the lookup to match the stored entry.
        /// </summary>
        public static global::System.Drawing.Bitmap CellsAutoHeight__16x16 {
            get {
                object obj = ResourceManager.GetObject("CellsAutoHeight__16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CellsAutoHeight__32x32", again with the double underscore that the resource
        /// entry name carries.
        /// </summary>
        public static global::System.Drawing.Bitmap CellsAutoHeight__32x32 {
            get {
                object obj = ResourceManager.GetObject("CellsAutoHeight__32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CellStatus_16x16" (singular Cell, unlike CellsAutoHeight).
        /// </summary>
        public static global::System.Drawing.Bitmap CellStatus_16x16 {
            get {
                object obj = ResourceManager.GetObject("CellStatus_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CellStatus_32x32", large half of the CellStatus pair.
        /// </summary>
        public static global::System.Drawing.Bitmap CellStatus_32x32 {
            get {
                object obj = ResourceManager.GetObject("CellStatus_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChangeChartLegendAlignment_16x16"; long keys like this one must be copied
        /// exactly, since one changed letter breaks the match.
        /// </summary>
        public static global::System.Drawing.Bitmap ChangeChartLegendAlignment_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChangeChartLegendAlignment_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChangeChartLegendAlignment_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChangeChartLegendAlignment_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChangeChartLegendAlignment_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChangeChartSeriesType_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ChangeChartSeriesType_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChangeChartSeriesType_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChangeChartSeriesType_32x32", large half of the pair.
        /// </summary>
        public static global::System.Drawing.Bitmap ChangeChartSeriesType_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChangeChartSeriesType_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChangeFontStyle_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ChangeFontStyle_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChangeFontStyle_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChangeFontStyle_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChangeFontStyle_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChangeFontStyle_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Chart_16x16"; it and "Chart2_16x16" are separate entries told apart only by
        /// the 2.
        /// </summary>
        public static global::System.Drawing.Bitmap Chart_16x16 {
            get {
                object obj = ResourceManager.GetObject("Chart_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Chart_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Chart_32x32 {
            get {
                object obj = ResourceManager.GetObject("Chart_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Chart2_16x16", not "Chart_16x16"; the digit is part of the entry name.
        /// </summary>
        public static global::System.Drawing.Bitmap Chart2_16x16 {
            get {
                object obj = ResourceManager.GetObject("Chart2_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Chart2_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Chart2_32x32 {
            get {
                object obj = ResourceManager.GetObject("Chart2_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartChangeLayout_32x32"; like CalculateNow, this base name has only the
        /// 32x32 property in this file.
        /// </summary>
        public static global::System.Drawing.Bitmap ChartChangeLayout_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartChangeLayout_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartShowCaptions_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartShowCaptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartShowCaptions_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartShowCaptions_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartShowCaptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartShowCaptions_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartsRotate_16x16", with the plural Charts that differs from the
        /// Chart-prefixed keys around it.
        /// </summary>
        public static global::System.Drawing.Bitmap ChartsRotate_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartsRotate_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartsRotate_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartsRotate_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartsRotate_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartsShowLegend_16x16", again with plural Charts.
        /// </summary>
        public static global::System.Drawing.Bitmap ChartsShowLegend_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartsShowLegend_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartsShowLegend_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartsShowLegend_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartsShowLegend_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartTitlesAboveChart_16x16", one of three ChartTitles variants alongside
        /// CenteredOverlayTitle and None.
        /// </summary>
        public static global::System.Drawing.Bitmap ChartTitlesAboveChart_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartTitlesAboveChart_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartTitlesAboveChart_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartTitlesAboveChart_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartTitlesAboveChart_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartTitlesCenteredOverlayTitle_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartTitlesCenteredOverlayTitle_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartTitlesCenteredOverlayTitle_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartTitlesCenteredOverlayTitle_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartTitlesCenteredOverlayTitle_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartTitlesCenteredOverlayTitle_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartTitlesNone_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartTitlesNone_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartTitlesNone_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartTitlesNone_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartTitlesNone_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartTitlesNone_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartXAxisSettings_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartXAxisSettings_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartXAxisSettings_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartXAxisSettings_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartXAxisSettings_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartXAxisSettings_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartYAxisSettings_16x16"; "ChartYAxisSettings2_16x16" is a separate entry.
        /// </summary>
        public static global::System.Drawing.Bitmap ChartYAxisSettings_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartYAxisSettings_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartYAxisSettings_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartYAxisSettings_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartYAxisSettings_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartYAxisSettings2_16x16", where the 2 sits before the size suffix.
        /// </summary>
        public static global::System.Drawing.Bitmap ChartYAxisSettings2_16x16 {
            get {
                object obj = ResourceManager.GetObject("ChartYAxisSettings2_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ChartYAxisSettings2_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ChartYAxisSettings2_32x32 {
            get {
                object obj = ResourceManager.GetObject("ChartYAxisSettings2_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CheckBox_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap CheckBox_16x16 {
            get {
                object obj = ResourceManager.GetObject("CheckBox_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CheckBox_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap CheckBox_32x32 {
            get {
                object obj = ResourceManager.GetObject("CheckBox_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CheckBox2_16x16", a separate entry from "CheckBox_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap CheckBox2_16x16 {
            get {
                object obj = ResourceManager.GetObject("CheckBox2_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CheckBox2_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap CheckBox2_32x32 {
            get {
                object obj = ResourceManager.GetObject("CheckBox2_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CheckButtons_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap CheckButtons_16x16 {
            get {
                object obj = ResourceManager.GetObject("CheckButtons_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CheckButtons_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap CheckButtons_32x32 {
            get {
                object obj = ResourceManager.GetObject("CheckButtons_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Clear_16x16"; the Clear-prefixed keys that follow are each their own entry,
        /// not variants resolved from this one.
        /// </summary>
        public static global::System.Drawing.Bitmap Clear_16x16 {
            get {
                object obj = ResourceManager.GetObject("Clear_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Clear_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Clear_32x32 {
            get {
                object obj = ResourceManager.GetObject("Clear_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearFilter_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearFilter_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClearFilter_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearFilter_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearFilter_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClearFilter_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearFormatting_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearFormatting_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClearFormatting_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearFormatting_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearFormatting_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClearFormatting_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearRules_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearRules_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClearRules_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearRules_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearRules_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClearRules_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearTableStyle_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearTableStyle_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClearTableStyle_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClearTableStyle_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClearTableStyle_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClearTableStyle_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Clip_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Clip_16x16 {
            get {
                object obj = ResourceManager.GetObject("Clip_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Clip_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Clip_32x32 {
            get {
                object obj = ResourceManager.GetObject("Clip_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Close_16x16"; it is a separate entry from "close2_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Close_16x16 {
            get {
                object obj = ResourceManager.GetObject("Close_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Close_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Close_32x32 {
            get {
                object obj = ResourceManager.GetObject("Close_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "close2_16x16" with a lowercase c; no 32x32 form of close2 appears in this
        /// file.
        /// </summary>
        public static global::System.Drawing.Bitmap close2_16x16 {
            get {
                object obj = ResourceManager.GetObject("close2_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredBar_16x16"; "ClusteredBar3D_16x16" is a separate entry.
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredBar_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredBar_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredBar_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredBar_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredBar_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredBar3D_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredBar3D_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredBar3D_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredBar3D_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredBar3D_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredBar3D_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredColumn_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredColumn_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredColumn_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredColumn_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredColumn_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredColumn_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredCone_16x16"; "ClusteredHorizontalCone_16x16" is a different entry.
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredCone_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredCone_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredCone_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredCone_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredCone_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredCylinder_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredCylinder_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredCylinder_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredCylinder_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredCylinder_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredCylinder_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredHorizontalCone_16x16", with Horizontal placed between Clustered and
        /// the shape name.
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredHorizontalCone_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredHorizontalCone_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredHorizontalCone_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredHorizontalCone_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredHorizontalCone_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredHorizontalCylinder_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredHorizontalCylinder_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredHorizontalCylinder_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredHorizontalCylinder_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredHorizontalCylinder_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredHorizontalCylinder_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredHorizontalPyramid_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredHorizontalPyramid_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredHorizontalPyramid_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredHorizontalPyramid_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredHorizontalPyramid_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredHorizontalPyramid_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredPyramid_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredPyramid_16x16 {
            get {
                object obj = ResourceManager.GetObject("ClusteredPyramid_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ClusteredPyramid_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ClusteredPyramid_32x32 {
            get {
                object obj = ResourceManager.GetObject("ClusteredPyramid_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColorizerMap_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ColorizerMap_16x16 {
            get {
                object obj = ResourceManager.GetObject("ColorizerMap_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColorizerMap_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ColorizerMap_32x32 {
            get {
                object obj = ResourceManager.GetObject("ColorizerMap_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColorLegend_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ColorLegend_16x16 {
            get {
                object obj = ResourceManager.GetObject("ColorLegend_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColorLegend_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ColorLegend_32x32 {
            get {
                object obj = ResourceManager.GetObject("ColorLegend_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColorMixer_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ColorMixer_16x16 {
            get {
                object obj = ResourceManager.GetObject("ColorMixer_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColorMixer_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ColorMixer_32x32 {
            get {
                object obj = ResourceManager.GetObject("ColorMixer_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Colors_16x16", plural, separate from the Color-prefixed keys above.
        /// </summary>
        public static global::System.Drawing.Bitmap Colors_16x16 {
            get {
                object obj = ResourceManager.GetObject("Colors_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Colors_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Colors_32x32 {
            get {
                object obj = ResourceManager.GetObject("Colors_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Column_16x16"; "Column2_16x16" and "Columns_16x16" are two further entries.
        /// </summary>
        public static global::System.Drawing.Bitmap Column_16x16 {
            get {
                object obj = ResourceManager.GetObject("Column_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Column_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Column_32x32 {
            get {
                object obj = ResourceManager.GetObject("Column_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Column2_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Column2_16x16 {
            get {
                object obj = ResourceManager.GetObject("Column2_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Column2_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Column2_32x32 {
            get {
                object obj = ResourceManager.GetObject("Column2_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColumnAutoWidth_16x16", with a single underscore, unlike the CellsAutoHeight
        /// keys.
        /// </summary>
        public static global::System.Drawing.Bitmap ColumnAutoWidth_16x16 {
            get {
                object obj = ResourceManager.GetObject("ColumnAutoWidth_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColumnAutoWidth_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ColumnAutoWidth_32x32 {
            get {
                object obj = ResourceManager.GetObject("ColumnAutoWidth_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Columns_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Columns_16x16 {
            get {
                object obj = ResourceManager.GetObject("Columns_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Columns_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Columns_32x32 {
            get {
                object obj = ResourceManager.GetObject("Columns_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColumnWidth_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ColumnWidth_16x16 {
            get {
                object obj = ResourceManager.GetObject("ColumnWidth_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ColumnWidth_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ColumnWidth_32x32 {
            get {
                object obj = ResourceManager.GetObject("ColumnWidth_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ComboBox_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ComboBox_16x16 {
            get {
                object obj = ResourceManager.GetObject("ComboBox_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ComboBox_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ComboBox_32x32 {
            get {
                object obj = ResourceManager.GetObject("ComboBox_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CommaStyle_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap CommaStyle_16x16 {
            get {
                object obj = ResourceManager.GetObject("CommaStyle_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CommaStyle_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap CommaStyle_32x32 {
            get {
                object obj = ResourceManager.GetObject("CommaStyle_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Comment_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Comment_16x16 {
            get {
                object obj = ResourceManager.GetObject("Comment_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Comment_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Comment_32x32 {
            get {
                object obj = ResourceManager.GetObject("Comment_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Compatibility_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Compatibility_16x16 {
            get {
                object obj = ResourceManager.GetObject("Compatibility_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Compatibility_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Compatibility_32x32 {
            get {
                object obj = ResourceManager.GetObject("Compatibility_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ConditionalFormatting_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ConditionalFormatting_16x16 {
            get {
                object obj = ResourceManager.GetObject("ConditionalFormatting_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ConditionalFormatting_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ConditionalFormatting_32x32 {
            get {
                object obj = ResourceManager.GetObject("ConditionalFormatting_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Cone_16x16", a separate entry from the Clustered cone keys.
        /// </summary>
        public static global::System.Drawing.Bitmap Cone_16x16 {
            get {
                object obj = ResourceManager.GetObject("Cone_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Cone_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Cone_32x32 {
            get {
                object obj = ResourceManager.GetObject("Cone_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Contact_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Contact_16x16 {
            get {
                object obj = ResourceManager.GetObject("Contact_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Contact_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Contact_32x32 {
            get {
                object obj = ResourceManager.GetObject("Contact_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Content_16x16"; the ContentArrange and ContentAutoArrange keys below are
        /// separate entries.
        /// </summary>
        public static global::System.Drawing.Bitmap Content_16x16 {
            get {
                object obj = ResourceManager.GetObject("Content_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Content_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Content_32x32 {
            get {
                object obj = ResourceManager.GetObject("Content_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ContentArrangeInColums_16x16", spelled as written here; the property and the
        /// key share this spelling and must be changed together.
        /// </summary>
        public static global::System.Drawing.Bitmap ContentArrangeInColums_16x16 {
            get {
                object obj = ResourceManager.GetObject("ContentArrangeInColums_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ContentArrangeInColums_32x32" with the same spelling as its 16x16 partner.
        /// </summary>
        public static global::System.Drawing.Bitmap ContentArrangeInColums_32x32 {
            get {
                object obj = ResourceManager.GetObject("ContentArrangeInColums_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ContentArrangeInRows_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ContentArrangeInRows_16x16 {
            get {
                object obj = ResourceManager.GetObject("ContentArrangeInRows_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ContentArrangeInRows_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ContentArrangeInRows_32x32 {
            get {
                object obj = ResourceManager.GetObject("ContentArrangeInRows_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ContentAutoArrange_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ContentAutoArrange_16x16 {
            get {
                object obj = ResourceManager.GetObject("ContentAutoArrange_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ContentAutoArrange_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ContentAutoArrange_32x32 {
            get {
                object obj = ResourceManager.GetObject("ContentAutoArrange_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Convert_16x16"; the ConvertTo keys below are distinct entries.
        /// </summary>
        public static global::System.Drawing.Bitmap Convert_16x16 {
            get {
                object obj = ResourceManager.GetObject("Convert_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Convert_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Convert_32x32 {
            get {
                object obj = ResourceManager.GetObject("Convert_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ConvertToParagraphs_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ConvertToParagraphs_16x16 {
            get {
                object obj = ResourceManager.GetObject("ConvertToParagraphs_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ConvertToParagraphs_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ConvertToParagraphs_32x32 {
            get {
                object obj = ResourceManager.GetObject("ConvertToParagraphs_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ConvertToRange_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap ConvertToRange_16x16 {
            get {
                object obj = ResourceManager.GetObject("ConvertToRange_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "ConvertToRange_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap ConvertToRange_32x32 {
            get {
                object obj = ResourceManager.GetObject("ConvertToRange_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Copy_16x16", separate from the CopyModelDifferences entries.
        /// </summary>
        public static global::System.Drawing.Bitmap Copy_16x16 {
            get {
                object obj = ResourceManager.GetObject("Copy_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Copy_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Copy_32x32 {
            get {
                object obj = ResourceManager.GetObject("Copy_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CopyModelDifferences_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap CopyModelDifferences_16x16 {
            get {
                object obj = ResourceManager.GetObject("CopyModelDifferences_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CopyModelDifferences_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap CopyModelDifferences_32x32 {
            get {
                object obj = ResourceManager.GetObject("CopyModelDifferences_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Country_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap Country_16x16 {
            get {
                object obj = ResourceManager.GetObject("Country_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "Country_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap Country_32x32 {
            get {
                object obj = ResourceManager.GetObject("Country_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CreateFromSelection_16x16".
        /// </summary>
        public static global::System.Drawing.Bitmap CreateFromSelection_16x16 {
            get {
                object obj = ResourceManager.GetObject("CreateFromSelection_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CreateFromSelection_32x32".
        /// </summary>
        public static global::System.Drawing.Bitmap CreateFromSelection_32x32 {
            get {
                object obj = ResourceManager.GetObject("CreateFromSelection_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CreateModelDifferences_16x16", the Create counterpart of the
        /// CopyModelDifferences keys.
        /// </summary>
        public static global::System.Drawing.Bitmap CreateModelDifferences_16x16 {
            get {
                object obj = ResourceManager.GetObject("CreateModelDifferences_16x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads key "CreateModelDifferences_32x32", the last getter here; like the rest, it
        /// returns whatever Bitmap the lookup yields for resourceCulture, or null if the lookup
        /// yields null.
        /// </summary>
        public static global::System.Drawing.Bitmap CreateModelDifferences_32x32 {
            get {
                object obj = ResourceManager.GetObject("CreateModelDifferences_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
