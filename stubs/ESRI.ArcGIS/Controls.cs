// Stand-in for ArcObjects (ESRI.ArcGIS.Controls), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Controls
{
    // used: EgExportToMXD.cs:16 field "private AxLicenseControl axLicenseControl1;" only
    // (never created, never added to Controls; handler axLicenseControl1_Enter is unwired).
    public class AxLicenseControl { }
}
