// Stand-in for ArcObjects (ESRI.ArcGIS.Framework), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Framework
{
    // "using ESRI.ArcGIS.Framework;" in EgMxdCommon.cs:10 and EgPetroleumSymbol.cs:6, but no
    // type from it is used. The namespace only has to exist: one public placeholder type.
    public interface IFrameworkPlaceholder { }
}
