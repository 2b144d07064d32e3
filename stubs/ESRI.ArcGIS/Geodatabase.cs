// Stand-in for ArcObjects (ESRI.ArcGIS.Geodatabase), part of a host program (ArcGIS) that can't be had here.
// Stand-in: it reads real shapefiles (.shp, .dbf, .prj) through NetTopologySuite.IO.Esri.Shapefile.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;

namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.Geometry;

    public interface IWorkspace { }

    // used: EgMxdConverter.cs:84,87
    public interface IWorkspaceFactory
    {
        IWorkspace OpenFromFile(string fileName, int hWnd);
    }

    // cast: (IFeatureWorkspace)pWorkspace  EgMxdConverter.cs:91
    public interface IFeatureWorkspace
    {
        IFeatureClass OpenFeatureClass(string name);                                 // :94
    }

    // parameter type of FeatureCount; 002 always passes null
    public interface IQueryFilter { }

    public interface IFeatureClass
    {
        string AliasName { get; }                                                    // :168 layer name
        string OIDFieldName { get; }                                                 // :1309,1519,1548 (read, unused)
        int FindField(string name);                                                  // :1308,1518,1544
        int FeatureCount(IQueryFilter queryFilter);                                  // :1310,1520,1549 (null)
        IFeature GetFeature(int oid);                                                // :1312,1522,1551 (OID 0..n-1)
    }

    public interface IFeature
    {
        object get_Value(int index);                                                 // :1314,1524,1553 accessor-method style; .ToString()
    }

    // cast: pBoundLayer.FeatureClass as IGeoDataset  EgMxdConverter.cs:1767
    public interface IGeoDataset
    {
        IEnvelope Extent { get; }                                                    // :1768
    }

    // stand-in's choices (002 never names them): a folder of shapefiles, read through
    // NetTopologySuite.IO.Esri.Shapefile. Field 0 is FID and field 1 Shape, then the .dbf fields.
    public class ShapefileWorkspaceClass : IWorkspace, IFeatureWorkspace
    {
        public string PathName { get; set; }
        public IFeatureClass OpenFeatureClass(string name) { return new ShapefileFeatureClass(System.IO.Path.Combine(PathName, name + ".shp")); }
    }

    public class ShapefileFeatureClass : IFeatureClass, IGeoDataset
    {
        readonly List<string> m_fields = new List<string> { "FID", "Shape" };
        readonly List<object[]> m_rows = new List<object[]>();

        public ShapefileFeatureClass(string shpPath)
        {
            Path = shpPath;
            AliasName = System.IO.Path.GetFileNameWithoutExtension(shpPath);
            using (ShapefileReader reader = Shapefile.OpenRead(shpPath))
            {
                ShapeType = reader.ShapeType;
                m_fields.AddRange(reader.Fields.Select(field => field.Name));
                // Each row holds its 0-based read position as FID, then an NTS Geometry in the
                // Shape slot, unlike ArcObjects, whose Shape field gives an IGeometry, then the
                // .dbf values in field order.
                while (reader.Read())
                    m_rows.Add(new object[] { m_rows.Count, reader.Geometry }.Concat(reader.Fields.GetValues()).ToArray());
                Envelope box = reader.BoundingBox;
                Extent = new EnvelopeClass { XMin = box.MinX, YMin = box.MinY, XMax = box.MaxX, YMax = box.MaxY,
                                             SpatialReference = SpatialReferenceEnvironmentClass.FromPrj(reader.Projection) };
            }
        }

        public string Path { get; private set; }
        public ShapeType ShapeType { get; private set; }
        public string AliasName { get; private set; }
        public string OIDFieldName { get { return "FID"; } }
        public int FindField(string name) { return m_fields.FindIndex(field => string.Equals(field, name, StringComparison.OrdinalIgnoreCase)); }
        /// <summary>
        /// The query filter is ignored and every row is counted, unlike ArcObjects, which counts
        /// only the features that a non-null filter selects.
        /// </summary>
        public int FeatureCount(IQueryFilter queryFilter) { return m_rows.Count; }
        public IFeature GetFeature(int oid) { return new ShapefileFeature { Values = m_rows[oid] }; }
        public IEnvelope Extent { get; private set; }
    }

    public class ShapefileFeature : IFeature
    {
        public object[] Values { get; set; }
        public object get_Value(int index)
        {
            if (index < 0 || index >= Values.Length) throw new COMException("The field index is out of range.");
            return Values[index] ?? DBNull.Value;
        }
    }
}
