// Stand-in for ArcObjects (ESRI.ArcGIS.DataSourcesFile), part of a host program (ArcGIS) that can't be had here.
// Stand-in: a folder of shapefiles opens as a workspace (see Geodatabase.cs).
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
    using ESRI.ArcGIS.Geodatabase;

    // used: EgMxdConverter.cs:84  new ShapefileWorkspaceFactoryClass()
    public class ShapefileWorkspaceFactoryClass : IWorkspaceFactory
    {
        public IWorkspace OpenFromFile(string fileName, int hWnd)
        {
            if (!System.IO.Directory.Exists(fileName)) throw new COMException("The workspace folder does not exist: " + fileName);
            return new ShapefileWorkspaceClass { PathName = fileName };
        }
    }
}
