// Stand-in for ArcObjects (ESRI.ArcGIS.Geoprocessor), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Geoprocessor
{
    using ESRI.ArcGIS.esriSystem;

    // used: EgMxdClipper.cs:34 (parameter type), Clip must convert to it (compile).
    public interface IGPProcess { }

    // used: EgMxdClipper.cs:31,34,54 -- dead code: EgMxdClipper.ClipShapefile is never called.
    public class Geoprocessor
    {
        public bool OverwriteOutput { get; set; }                                   // EgMxdClipper.cs:38
        public object Execute(IGPProcess process, ITrackCancel trackCancel) { return null; } // :41
        public int MessageCount { get { return 0; } }                              // :56,58
        public string GetMessage(int index) { return null; }                       // :60
    }
}
