// Stand-in for ArcObjects (ESRI.ArcGIS.DataSourcesFile), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.DataSourcesFile
{
    using ESRI.ArcGIS.Geodatabase;

    // used: EgMxdConverter.cs:84  new ShapefileWorkspaceFactoryClass()
    public class ShapefileWorkspaceFactoryClass : IWorkspaceFactory
    {
        public IWorkspace OpenFromFile(string fileName, int hWnd) { return null; }
    }
}
