// Stand-in for ArcObjects (ESRI.ArcGIS.Display), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs;
// colours and symbols say what they hold (for the map document), and the style gallery makes its
// marker symbols, as the .style files can't be read here.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Display
{
    // ---- colours ------------------------------------------------------------------
    public interface IColor
    {
        bool NullColor { get; set; }                                                 // EgMxdConverter.cs:1211 (set)
        byte Transparency { get; set; }                                              // :1212 (set, literal 0)
    }

    // compile: IRgbColor is assigned to IColor-typed properties/variables (e.g. :1206,1210)
    public interface IRgbColor : IColor
    {
        int Red { get; set; }                                                        // EgMxdCommon.cs:33-35, many reads
        int Green { get; set; }
        int Blue { get; set; }
        bool UseWindowsDithering { get; set; }                                       // EgMxdCommon.cs:36 (set)
    }

    // non-Class alias used as a TYPE only (never with new):
    //   "RgbColor rgbColor = new RgbColorClass();" EgMxdConverter.cs:319,351,378,665,697,1218,2156
    // compile: passed to GetLayerColor(string, IRgbColor) and assigned to ILineSymbol.Color,
    // so RgbColor must convert to IRgbColor and IColor. An interface works (no "new").
    public interface RgbColor : IRgbColor { }

    // used: EgMxdCommon.cs:31, EgLayerColor.cs:254, EgLayerLabel.cs:275, EgPetroleumSymbol.cs:117, ...
    public class RgbColorClass : RgbColor
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
        public bool UseWindowsDithering { get; set; }
        public bool NullColor { get; set; }
        public byte Transparency { get; set; }
        public override string ToString() { return NullColor ? "no colour" : "RGB(" + Red + "," + Green + "," + Blue + ")"; }
    }

    // ---- symbols ------------------------------------------------------------------
    // target of every (ISymbol)/as ISymbol cast; all symbol classes must implement it.
    public interface ISymbol { }

    public interface IMarkerSymbol
    {
        IColor Color { get; set; }                                                   // EgPetroleumSymbol.cs:52,146; EgMxdConverter.cs:268,300,1258,1274
    }

    public interface ISimpleMarkerSymbol : IMarkerSymbol
    {
        double Size { get; set; }                                                    // EgMxdConverter.cs:310 (0.001), :1079 (int)
        esriSimpleMarkerStyle Style { get; set; }                                    // :1080
    }

    public enum esriSimpleMarkerStyle { esriSMSCircle = 0, esriSMSCross = 2 }

    // cast: (IMultiLayerMarkerSymbol)pSimpleRenderer.Symbol  EgMxdConverter.cs:1265 (APD symbol)
    public interface IMultiLayerMarkerSymbol
    {
        IMarkerSymbol get_Layer(int index);                                          // :1269 (0), :1279 (1) accessor-method style
    }

    public interface ILineSymbol
    {
        IColor Color { get; set; }                                                   // :1220, 1240, 2071, 2222
        double Width { get; set; }                                                   // :2072, 2219 (int)
    }

    public interface ISimpleLineSymbol : ILineSymbol { }                             // :1232, 2068 (as ISimpleLineSymbol)

    public interface ICartographicLineSymbol : ILineSymbol
    {
        esriLineCapStyle Cap { get; set; }                                           // :2220
        esriLineJoinStyle Join { get; set; }                                         // :2221
    }

    public enum esriLineCapStyle { esriLCSButt }
    public enum esriLineJoinStyle { esriLJSBevel }

    // cast: pCartographicLineSymbol as ILineProperties  EgMxdConverter.cs:2184
    public interface ILineProperties
    {
        double Offset { get; set; }                                                  // :2185
        ITemplate Template { get; set; }                                             // :2218
    }

    public interface ITemplate
    {
        double Interval { get; set; }                                                // :2189
        void AddPatternElement(double mark, double gap);                             // :2200-2215
    }

    // cast: pSimpleRenderer.Symbol as ISimpleFillSymbol  EgMxdConverter.cs:1193
    public interface ISimpleFillSymbol
    {
        IColor Color { get; set; }                                                   // :1206, 1213
        ILineSymbol Outline { get; set; }                                            // :1221
    }

    public interface ITextSymbol
    {
        double Size { get; set; }                                                    // EgLayerLabel.cs:85,132; EgMxdConverter.cs:2164
        IColor Color { get; set; }                                                   // EgLayerLabel.cs:86,133
        string Text { get; set; }                                                    // EgMxdConverter.cs:2161
    }

    public class SimpleMarkerSymbolClass : ISimpleMarkerSymbol, ISymbol             // new at EgMxdConverter.cs:309,338,387,521,564,653,685,1040,1078
    {
        public IColor Color { get; set; }
        public double Size { get; set; }
        public esriSimpleMarkerStyle Style { get; set; }
        public override string ToString() { return "simple marker " + Style + " size " + Size + " colour " + (Color?.ToString() ?? "none"); }
    }

    // stand-in's choice: the APD symbol (ESRI.style marker ID 24) must be one of these with >= 2 layers
    // and so is every marker symbol of the style gallery here: a named symbol of two marker layers
    public class MultiLayerMarkerSymbolClass : IMultiLayerMarkerSymbol, IMarkerSymbol, ISymbol
    {
        readonly IMarkerSymbol[] m_layers = { new SimpleMarkerSymbolClass(), new SimpleMarkerSymbolClass() };
        public string Name { get; set; }
        public IColor Color { get; set; }
        public IMarkerSymbol get_Layer(int index) { return m_layers[index]; }
        public override string ToString()
        {
            string text = Name + " colour " + (Color?.ToString() ?? "none");
            foreach (IMarkerSymbol layer in m_layers.Where(l => l.Color != null)) text += ", layer colour " + layer.Color;
            return text;
        }
    }

    public class SimpleLineSymbolClass : ISimpleLineSymbol, ISymbol                 // new at EgMxdConverter.cs:1217
    {
        public IColor Color { get; set; }
        public double Width { get; set; }
        public override string ToString() { return "simple line width " + Width + " colour " + (Color?.ToString() ?? "none"); }
    }

    public class CartographicLineSymbolClass : ICartographicLineSymbol, ILineProperties, ISymbol // new at :2183
    {
        public IColor Color { get; set; }
        public double Width { get; set; }
        public esriLineCapStyle Cap { get; set; }
        public esriLineJoinStyle Join { get; set; }
        public double Offset { get; set; }
        public ITemplate Template { get; set; }
        public override string ToString() { return "cartographic line width " + Width + " colour " + (Color?.ToString() ?? "none") + " " + Cap + " " + Join + " " + Template; }
    }

    public class TemplateClass : ITemplate                                           // new at :2188
    {
        readonly List<double> m_pattern = new List<double>();
        public double Interval { get; set; }
        public void AddPatternElement(double mark, double gap) { m_pattern.Add(mark); m_pattern.Add(gap); }
        public override string ToString() { return "pattern " + string.Join(" ", m_pattern) + " interval " + Interval; }
    }

    // stand-in's choice: default symbol of a new polygon feature layer
    public class SimpleFillSymbolClass : ISimpleFillSymbol, ISymbol
    {
        public IColor Color { get; set; }
        public ILineSymbol Outline { get; set; }
        public override string ToString() { return "simple fill colour " + (Color?.ToString() ?? "none") + " outline " + (Outline?.ToString() ?? "none"); }
    }

    public class TextSymbolClass : ITextSymbol, ISymbol                             // new at EgLayerLabel.cs:84,131; EgMxdConverter.cs:2160
    {
        public double Size { get; set; }
        public IColor Color { get; set; }
        public string Text { get; set; }
        public override string ToString() { return "text size " + Size + " colour " + (Color?.ToString() ?? "none") + (Text == null ? "" : " of " + Text); }
    }

    // ---- style gallery ------------------------------------------------------------
    public interface IStyleGalleryClass
    {
        string Name { get; }                                                         // EgPetroleumSymbol.cs:74,81,134,143
    }

    // cast: pStyleGallery.get_Class(i) as IStyleGalleryClass2  EgPetroleumSymbol.cs:68,128
    public interface IStyleGalleryClass2 : IStyleGalleryClass { }

    // cast: "pSymbolGalleryClass is MarkerSymbolStyleGalleryClass" EgPetroleumSymbol.cs:72,132
    // The "Marker Symbols" gallery class object must be an instance of this type.
    public class MarkerSymbolStyleGalleryClass : IStyleGalleryClass2
    {
        public string Name { get { return "Marker Symbols"; } }
    }

    public interface IStyleGalleryItem
    {
        string Name { get; set; }                                                    // EgPetroleumSymbol.cs:115 (set), 141 (get)
        string Category { get; set; }                                                // :116 (set)
        object Item { get; set; }                                                    // :118 (set), 83,145 (get, as IMarkerSymbol)
        int ID { get; }                                                              // :84, 147-259
    }

    public interface IEnumStyleGalleryItem
    {
        void Reset();                                                                // :75,135
        IStyleGalleryItem Next();                                                    // :76,90,136,271 (null = end)
    }

    public interface IStyleGallery
    {
        int ClassCount { get; }                                                      // :66,126
        IStyleGalleryClass get_Class(int index);                                     // :68,128 accessor-method style
        IEnumStyleGalleryItem get_Items(string className, string styleSet, string category); // :74 ("ESRI.style"), :134 ("Petroleum.style")
        void AddItem(IStyleGalleryItem item);                                        // :120
    }

    // cast: pStyleGallery as IStyleGalleryStorage  EgPetroleumSymbol.cs:123
    public interface IStyleGalleryStorage
    {
        string DefaultStylePath { get; }                                             // :124 (+ "Petroleum.style": must end with a separator)
        void AddFile(string path);                                                   // :125
    }

    // One class, "Marker Symbols". ESRI.style is loaded from the start, Petroleum.style once added;
    // their markers are those with the IDs 002 looks up, made anew for each get_Items.
    public class StyleGalleryClass : IStyleGallery, IStyleGalleryStorage            // new at EgPetroleumSymbol.cs:64,112
    {
        static readonly Dictionary<string, int[]> s_markerIDs = new Dictionary<string, int[]>
        {
            { "ESRI.style", new[] { 24 } },
            { "Petroleum.style", new[] { 1, 4, 6, 7, 8, 13, 14, 15, 20, 21, 22, 28, 33, 41, 42, 43, 57, 75, 84, 90, 104, 161, 302, 435 } },
        };
        readonly List<string> m_files = new List<string> { "ESRI.style" };

        public int ClassCount { get { return 1; } }
        public IStyleGalleryClass get_Class(int index) { return new MarkerSymbolStyleGalleryClass(); }
        public IEnumStyleGalleryItem get_Items(string className, string styleSet, string category)
        {
            var items = new EnumStyleGalleryItemClass();
            if (className == "Marker Symbols" && m_files.Contains(styleSet))
                foreach (int id in s_markerIDs[styleSet])
                    items.Items.Add(new StyleGalleryItemClass { ID = id, Name = styleSet + " marker " + id,
                                    Item = new MultiLayerMarkerSymbolClass { Name = styleSet + " marker " + id } });
            return items;
        }
        public void AddItem(IStyleGalleryItem item) { }
        public string DefaultStylePath { get { return "Styles" + System.IO.Path.DirectorySeparatorChar; } }
        public void AddFile(string path) { m_files.Add(System.IO.Path.GetFileName(path)); }
    }

    // stand-in's choice: what get_Items returns (Reset, then Next until null)
    public class EnumStyleGalleryItemClass : IEnumStyleGalleryItem
    {
        int m_next;
        public readonly List<IStyleGalleryItem> Items = new List<IStyleGalleryItem>();
        public void Reset() { m_next = 0; }
        public IStyleGalleryItem Next() { return m_next < Items.Count ? Items[m_next++] : null; }
    }

    public class StyleGalleryItemClass : IStyleGalleryItem                           // new at EgPetroleumSymbol.cs:113
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public object Item { get; set; }
        public int ID { get; set; }
    }
}
