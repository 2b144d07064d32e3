// Stand-in for ArcObjects (ESRI.ArcGIS), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS
{
    // used: EgExportToMXD.cs:210  ESRI.ArcGIS.RuntimeManager.Bind(ProductCode.Desktop)
    public enum ProductCode { Desktop }

    public static class RuntimeManager
    {
        // false -> MessageBox "Could not bind ..." and the flow stops.
        public static bool Bind(ProductCode productCode) { return true; }
    }
}
