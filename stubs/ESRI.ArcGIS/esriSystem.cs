// Stand-in for ArcObjects (ESRI.ArcGIS.esriSystem), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.esriSystem
{
    // used: EgExportToMXD.cs:167,215,217,221 (Basic, then Standard, then Advanced)
    public enum esriLicenseProductCode
    {
        esriLicenseProductCodeBasic,
        esriLicenseProductCodeStandard,
        esriLicenseProductCodeAdvanced,
    }

    // used: EgExportToMXD.cs:172,177-180 (switch; these four mean "not licensed").
    public enum esriLicenseStatus
    {
        esriLicenseNotLicensed,
        esriLicenseUnavailable,
        esriLicenseFailure,
        esriLicenseNotInitialized,
    }

    // used: EgExportToMXD.cs:23 (field), 172 Initialize, 257 Shutdown
    public interface IAoInitialize
    {
        esriLicenseStatus Initialize(esriLicenseProductCode productCode);
        void Shutdown();
    }

    // used: EgExportToMXD.cs:169, 223  new AoInitializeClass()
    public class AoInitializeClass : IAoInitialize
    {
        public esriLicenseStatus Initialize(esriLicenseProductCode productCode) { return esriLicenseStatus.esriLicenseNotLicensed; } // licence server stand-in: always refuses
        public void Shutdown() { }
    }

    // used: EgMxdClipper.cs:34 (parameter type only; 002 passes null)
    public interface ITrackCancel { }

    // used: EgMxdConverter.cs:1772-1773  (pBoundExtent as IClone).Clone() as IGeometry
    public interface IClone
    {
        IClone Clone();
    }
}
