// Stand-in for ArcObjects (ESRI.ArcGIS.Geodatabase), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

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

    // stand-in's choices (002 never names them)
    public class ShapefileWorkspaceClass : IWorkspace, IFeatureWorkspace
    {
        public IFeatureClass OpenFeatureClass(string name) { return null; }
    }

    public class ShapefileFeatureClass : IFeatureClass, IGeoDataset
    {
        public string AliasName { get; set; }
        public string OIDFieldName { get; set; }
        public int FindField(string name) { return -1; }
        public int FeatureCount(IQueryFilter queryFilter) { return 0; }
        public IFeature GetFeature(int oid) { return null; }
        public IEnvelope Extent { get; set; }
    }

    public class ShapefileFeature : IFeature
    {
        public object get_Value(int index) { return null; }
    }
}
