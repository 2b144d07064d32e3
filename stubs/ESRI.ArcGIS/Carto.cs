// Stand-in for ArcObjects (ESRI.ArcGIS.Carto), part of a host program (ArcGIS) that can't be had here.
// Stand-in: layers, renderers and labels hold what 002_ExportToMXD puts into them; a new feature
// layer gets the renderer and labels of its geometry; the map document is saved as plain text.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NetTopologySuite.IO.Esri;

namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;

    // ---- layers -------------------------------------------------------------------
    public interface ILayer
    {
        string Name { get; set; }                                                    // EgMxdConverter.cs:120 (set), 1118 (get)
    }

    // compile: "ILayer layer = parentLayer;" (:1161) needs IGroupLayer : ILayer
    public interface IGroupLayer : ILayer
    {
        void Add(ILayer layer);                                                      // :768,776,1124,1348,...
        bool Expanded { get; set; }                                                  // :1117,1135 (set)
    }

    // used with "new": "new ESRI.ArcGIS.Carto.GroupLayer()" EgMxdConverter.cs:119-137, 766, 787,
    // 809, 838, 870, 886, 902, 918, 942, 958, 974, 990, 1346, 1364, 1381, 1398, 1415, 1432, 1449, 1466, 1483.
    // CoClass alias; here a plain class (an interface with [ComImport, CoClass] also compiles under mcs).
    public class GroupLayer : IGroupLayer
    {
        public readonly List<ILayer> Layers = new List<ILayer>();
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public void Add(ILayer layer) { Layers.Add(layer); }
    }

    // compile: IFeatureLayer passed where ILayer is expected (:776, 826, 1164/1173)
    public interface IFeatureLayer : ILayer
    {
        IFeatureClass FeatureClass { get; set; }                                     // :167 (set), 1767 (get)
        bool ScaleSymbols { get; set; }                                              // :169, 284 (set)
    }

    // cast: (IGeoFeatureLayer)pFeatureLayer  EgMxdConverter.cs:171; "as IGeoFeatureLayer" EgLayerLabel.cs:166,189,206
    public interface IGeoFeatureLayer : IFeatureLayer
    {
        IFeatureRenderer Renderer { get; set; }                                      // get + (ISimpleRenderer) cast at 17 sites; set :273
        IAnnotateLayerPropertiesCollection AnnotationProperties { get; }             // EgLayerLabel.cs:167
        bool DisplayAnnotation { get; set; }                                         // EgLayerLabel.cs:174,190,207 (set)
    }

    /// <summary>
    /// Unlike the ArcObjects class, which takes any kind of feature class, this stub's FeatureClass
    /// setter casts the value to ShapefileFeatureClass, so any other feature class throws
    /// InvalidCastException.
    /// </summary>
    public class FeatureLayerClass : IGeoFeatureLayer                                // new at EgMxdConverter.cs:166
    {
        IFeatureClass m_featureClass;
        public string Name { get; set; }

        // a layer draws its data at first with one simple symbol that suits the geometry, and has no labels
        public IFeatureClass FeatureClass
        {
            get { return m_featureClass; }
            set
            {
                m_featureClass = value;
                ShapeType shapeType = ((ShapefileFeatureClass)value).ShapeType;
                ISymbol symbol = shapeType.IsPolyLine() ? new SimpleLineSymbolClass()
                               : shapeType.IsPolygon() ? new SimpleFillSymbolClass() : (ISymbol)new SimpleMarkerSymbolClass();
                Renderer = new SimpleRendererClass { Symbol = symbol };
                AnnotationProperties = new AnnotateLayerPropertiesCollectionClass();
            }
        }

        public bool ScaleSymbols { get; set; }
        public IFeatureRenderer Renderer { get; set; }
        public IAnnotateLayerPropertiesCollection AnnotationProperties { get; set; }
        public bool DisplayAnnotation { get; set; }
    }

    // ---- renderers ----------------------------------------------------------------
    public interface IFeatureRenderer { }

    // cast: (ISimpleRenderer)pGeoFeatureLayer.Renderer -- 17 sites (e.g. :294, :1192)
    public interface ISimpleRenderer
    {
        ISymbol Symbol { get; set; }
    }

    // stand-in's choice: the default renderer of a new FeatureLayerClass
    public class SimpleRendererClass : ISimpleRenderer, IFeatureRenderer
    {
        public ISymbol Symbol { get; set; }
        public override string ToString() { return "simple: " + Symbol; }
    }

    // compile: "pGeoFeatureLayer.Renderer = m_uniqueRenderer;" (:273) needs it to convert
    // to the Renderer property type.
    public interface IUniqueValueRenderer : IFeatureRenderer
    {
        void RemoveAllValues();                                                      // :253
        int FieldCount { get; set; }                                                 // :257, 1298, 1508 (set)
        void set_Field(int index, string field);                                     // :258, 1299, 1509 accessor-method style
        ISymbol DefaultSymbol { get; set; }                                          // :259,269 (set), :267 (get, cast to IMarkerSymbol)
        bool UseDefaultSymbol { get; set; }                                          // :260 (set)
        void AddValue(string value, string heading, ISymbol symbol);                 // EgPetroleumSymbol.cs:54
    }

    public class UniqueValueRendererClass : IUniqueValueRenderer                     // new at EgMxdConverter.cs:34,38,39,252
    {
        string[] m_fields = new string[0];
        readonly List<string> m_values = new List<string>();
        public void RemoveAllValues() { m_values.Clear(); }
        public int FieldCount { get { return m_fields.Length; } set { Array.Resize(ref m_fields, value); } }
        public void set_Field(int index, string field) { m_fields[index] = field; }
        public ISymbol DefaultSymbol { get; set; }
        public bool UseDefaultSymbol { get; set; }
        public void AddValue(string value, string heading, ISymbol symbol) { m_values.Add(value + " (" + heading + "): " + symbol); }
        public override string ToString()
        {
            return "unique values of " + string.Join(", ", m_fields) + (UseDefaultSymbol ? ", others: " + DefaultSymbol : "")
                 + string.Concat(m_values.Select(value => "\n" + value));
        }
    }

    // ---- labelling ----------------------------------------------------------------
    public interface IAnnotateLayerProperties
    {
        double AnnotationMinimumScale { get; set; }                                  // EgLayerLabel.cs:90,151 (int assigned)
        string Class { get; set; }                                                   // :91,148
    }

    public interface IAnnotateLayerPropertiesCollection
    {
        void Clear();                                                                // EgLayerLabel.cs:168
        void Add(IAnnotateLayerProperties item);                                     // :173
    }

    // stand-in's choice: FeatureLayerClass.AnnotationProperties must be a non-null one of these
    public class AnnotateLayerPropertiesCollectionClass : IAnnotateLayerPropertiesCollection
    {
        public readonly List<IAnnotateLayerProperties> Items = new List<IAnnotateLayerProperties>();
        public void Clear() { Items.Clear(); }
        public void Add(IAnnotateLayerProperties item) { Items.Add(item); }
    }

    public enum esriBasicNumLabelsOption { esriOneLabelPerShape }
    public enum esriBasicOverposterFeatureType { esriOverposterPoint, esriOverposterPolygon }
    public enum esriOverposterPolygonPlacementMethod { esriAlwaysHorizontal }
    public enum esriOverposterPointPlacementMethod { esriAroundPoint }
    public enum esriBasicOverposterWeight { esriNoWeight, esriLowWeight }

    // used through IBasicOverposterLayerProperties (EgLayerLabel.cs:139-141: LabelWeight, FeatureWeight, FeatureType)
    // and through IBasicOverposterLayerProperties4 (EgLayerLabel.cs:76-78,105-124: NumLabelsOption, FeatureType,
    // PolygonPlacementMethod, PointPlacementOnTop, PointPlacementMethod, PointPlacementPriorities).
    public interface IBasicOverposterLayerProperties
    {
        esriBasicOverposterWeight LabelWeight { get; set; }
        esriBasicOverposterWeight FeatureWeight { get; set; }
        esriBasicOverposterFeatureType FeatureType { get; set; }
        esriBasicNumLabelsOption NumLabelsOption { get; set; }
        esriOverposterPolygonPlacementMethod PolygonPlacementMethod { get; set; }
        bool PointPlacementOnTop { get; set; }
        esriOverposterPointPlacementMethod PointPlacementMethod { get; set; }
        IPointPlacementPriorities PointPlacementPriorities { get; set; }
    }

    public interface IBasicOverposterLayerProperties4 : IBasicOverposterLayerProperties { }

    // compile: "IOverposterLayerProperties2 op2 = new BasicOverposterLayerPropertiesClass();" (EgLayerLabel.cs:142)
    public interface IOverposterLayerProperties2
    {
        bool TagUnplaced { get; set; }                                               // :144
    }

    // cast: as IBasicOverposterLayerProperties (EgLayerLabel.cs:81,128), as IOverposterLayerProperties2 (:143)
    public class BasicOverposterLayerPropertiesClass : IBasicOverposterLayerProperties4, IOverposterLayerProperties2
    {
        public esriBasicOverposterWeight LabelWeight { get; set; }
        public esriBasicOverposterWeight FeatureWeight { get; set; }
        public esriBasicOverposterFeatureType FeatureType { get; set; }
        public esriBasicNumLabelsOption NumLabelsOption { get; set; }
        public esriOverposterPolygonPlacementMethod PolygonPlacementMethod { get; set; }
        public bool PointPlacementOnTop { get; set; }
        public esriOverposterPointPlacementMethod PointPlacementMethod { get; set; }
        public IPointPlacementPriorities PointPlacementPriorities { get; set; }
        public bool TagUnplaced { get; set; }
        public override string ToString()
        {
            if (FeatureType == esriBasicOverposterFeatureType.esriOverposterPolygon) return "polygon " + PolygonPlacementMethod;
            return PointPlacementOnTop ? "point on top" : "point " + PointPlacementMethod + " " + PointPlacementPriorities;
        }
    }

    public interface IPointPlacementPriorities                                       // EgLayerLabel.cs:116-123 (all set 0/1)
    {
        int AboveCenter { get; set; }
        int AboveLeft { get; set; }
        int AboveRight { get; set; }
        int BelowLeft { get; set; }
        int BelowRight { get; set; }
        int CenterLeft { get; set; }
        int CenterRight { get; set; }
        int BelowCenter { get; set; }
    }

    public class PointPlacementPrioritiesClass : IPointPlacementPriorities           // new at EgLayerLabel.cs:115
    {
        public int AboveCenter { get; set; }
        public int AboveLeft { get; set; }
        public int AboveRight { get; set; }
        public int BelowLeft { get; set; }
        public int BelowRight { get; set; }
        public int CenterLeft { get; set; }
        public int CenterRight { get; set; }
        public int BelowCenter { get; set; }
        public override string ToString() { return string.Join(" ", GetType().GetProperties().Where(p => (int)p.GetValue(this, null) != 0).Select(p => p.Name)); }
    }

    public interface ILabelEngineLayerProperties
    {
        IBasicOverposterLayerProperties BasicOverposterLayerProperties { get; set; } // EgLayerLabel.cs:81,128 (set), 139-143 (get)
        string Expression { get; set; }                                              // :82,129
        ITextSymbol Symbol { get; set; }                                             // :87,134
    }

    // cast: labelEngineLayerProperties as IAnnotateLayerProperties (EgLayerLabel.cs:89,147)
    public class LabelEngineLayerPropertiesClass : ILabelEngineLayerProperties, IAnnotateLayerProperties // new at EgLayerLabel.cs:80,127
    {
        public IBasicOverposterLayerProperties BasicOverposterLayerProperties { get; set; }
        public string Expression { get; set; }
        public ITextSymbol Symbol { get; set; }
        public double AnnotationMinimumScale { get; set; }
        public string Class { get; set; }
        public override string ToString()
        {
            return Class + ": " + Expression + ", " + BasicOverposterLayerProperties + ", " + Symbol
                 + (AnnotationMinimumScale != 0 ? ", from scale 1:" + AnnotationMinimumScale : "");
        }
    }

    // ---- map, view, document ------------------------------------------------------
    public interface IMap
    {
        string Name { get; set; }                                                    // EgMxdConverter.cs:1707 (set)
        ISpatialReference SpatialReference { get; set; }                             // :1722,1727 (set), 1770,1774 (get)
        double ReferenceScale { get; set; }                                          // :1798 (set, int)
        void AddLayer(ILayer layer);                                                 // :1164,1173
    }

    // cast: (IActiveView)pMap  EgMxdConverter.cs:1730
    public interface IActiveView
    {
        void Activate(int hDC);                                                      // :1732 ((int)GetDesktopWindow())
        IEnvelope Extent { get; set; }                                               // :1777,1781,1792 (set)
        IEnvelope FullExtent { get; set; }                                           // :1786 (get, then mutated)
        IMap FocusMap { get; }                                                       // :1798
        void Refresh();                                                              // :1801
    }

    // stand-in's choice: the map returned by IMapDocument.get_Map(0)
    public class MapClass : IMap, IActiveView
    {
        public readonly List<ILayer> Layers = new List<ILayer>();
        public string Name { get; set; }
        public ISpatialReference SpatialReference { get; set; }
        public double ReferenceScale { get; set; }
        public void AddLayer(ILayer layer) { Layers.Add(layer); }
        /// <summary>
        /// In ArcObjects, Activate ties the view to the given window. In this stub the body is
        /// empty and the handle is ignored.
        /// </summary>
        public void Activate(int hDC) { }
        public IEnvelope Extent { get; set; }
        /// <summary>
        /// In ArcObjects a map's FullExtent is worked out from the extents of its layers; in this
        /// stub it is a fixed envelope that starts empty and holds only what the caller sets on it.
        /// </summary>
        public IEnvelope FullExtent { get; set; } = new EnvelopeClass();              // a plain holder: 002 sets its four sides
        public IMap FocusMap { get { return this; } }
        /// <summary>
        /// In ArcObjects, Refresh redraws the view. In this stub it does nothing.
        /// </summary>
        public void Refresh() { }
    }

    public interface IMapDocument
    {
        bool get_IsPresent(string documentPath);                                     // :1696 accessor-method style
        void New(string documentPath);                                               // :1699,1703
        IMap get_Map(int index);                                                     // :1706 accessor-method style
        void SetActiveView(IActiveView activeView);                                  // :1803
        void Save(bool useRelativePaths, bool createThumbnail);                      // :1804 (true, true)
        void Close();                                                                // :1806
    }

    // The document has one map. Save writes, as plain text, what 002 put into it. Mono opens a
    // document (Process.Start) only by running it, so its first line hands it to ArcMap.exe, whose
    // stand-in is in stubs/commands, and it is made executable.
    public class MapDocumentClass : IMapDocument                                     // new at :1694
    {
        string m_path;
        MapClass m_map;

        [DllImport("libc")]
        static extern int chmod(string path, int mode);

        public bool get_IsPresent(string documentPath) { return File.Exists(documentPath); }
        public void New(string documentPath) { m_path = documentPath; m_map = new MapClass(); }
        /// <summary>
        /// Unlike ArcObjects, which returns the map at the given position, this stub ignores the
        /// index and always returns its one map. That map is null before New and after Close.
        /// </summary>
        public IMap get_Map(int index) { return m_map; }
        /// <summary>
        /// In ArcObjects, SetActiveView sets the document's active view. This stub ignores the
        /// argument.
        /// </summary>
        public void SetActiveView(IActiveView activeView) { }
        /// <summary>
        /// In ArcObjects, Save writes a binary map document and honours both flags. This stub
        /// ignores both flags and writes plain text instead: a run line for ArcMap.exe, the map's
        /// name, spatial reference, extent and reference scale, then one described entry per layer.
        /// It reads m_map.SpatialReference.Name, so it throws if no spatial reference was set.
        /// </summary>
        public void Save(bool useRelativePaths, bool createThumbnail)
        {
            var lines = new List<string> { "#!/usr/bin/env ArcMap.exe", "Map " + m_map.Name, "Spatial reference " + m_map.SpatialReference.Name,
                                           "Extent " + (m_map.Extent?.ToString() ?? "none"), "Reference scale " + m_map.ReferenceScale };
            foreach (ILayer layer in m_map.Layers) Describe(layer, "", lines);
            File.WriteAllLines(m_path, lines);
            // ArcObjects makes no such change. The stub marks the saved file executable (mode 755
            // read as octal) so that opening it runs ArcMap.exe.
            chmod(m_path.Replace('\\', '/'), Convert.ToInt32("755", 8));
        }
        public void Close() { m_path = null; m_map = null; }

        static void Describe(ILayer layer, string indent, List<string> lines)
        {
            GroupLayer group = layer as GroupLayer;
            if (group != null)
            {
                lines.Add(indent + "Group layer " + group.Name + (group.Expanded ? "" : " (collapsed)"));
                foreach (ILayer child in group.Layers) Describe(child, indent + "  ", lines);
                return;
            }
            // Any layer that is neither a GroupLayer nor a FeatureLayerClass fails this cast and
            // stops Save.
            FeatureLayerClass featureLayer = (FeatureLayerClass)layer;
            ShapefileFeatureClass data = (ShapefileFeatureClass)featureLayer.FeatureClass;
            lines.Add(indent + "Layer " + featureLayer.Name + ": " + data.FeatureCount(null) + " " + data.ShapeType + " features of " + data.Path);
            lines.Add(indent + "  Renderer " + featureLayer.Renderer.ToString().Replace("\n", "\n" + indent + "    "));
            foreach (var label in ((AnnotateLayerPropertiesCollectionClass)featureLayer.AnnotationProperties).Items)
                lines.Add(indent + "  Label " + label + (featureLayer.DisplayAnnotation ? "" : " (not shown)"));
        }
    }
}
