// Stand-in for ArcObjects (ESRI.ArcGIS.AnalysisTools), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;

    // used: EgMxdClipper.cs:19-21,30 (dead code). Lower-case property names are the real spelling.
    public class Clip : IGPProcess
    {
        public object clip_features { get; set; }
        public object in_features { get; set; }
        public object out_feature_class { get; set; }
    }
}
