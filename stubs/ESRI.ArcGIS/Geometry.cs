// Stand-in for ArcObjects (ESRI.ArcGIS.Geometry), part of a host program (ArcGIS) that can't be had here.
// Stand-in: spatial references by code (named, no code tables: no reprojection) and .prj files
// for the GCS 002 asks for; envelopes that expand for real.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    using ESRI.ArcGIS.esriSystem;

    // ---- spatial references -------------------------------------------------------
    // used: EgMxdConverter.cs:1770  pBoundExtent.SpatialReference.Name != pMap.SpatialReference.Name
    public interface ISpatialReference
    {
        string Name { get; }
    }

    // compile: factory result is assigned both to ISpatialReference (EgDispProjection.cs:179)
    // and to IGeographicCoordinateSystem (:225), so it must derive from ISpatialReference.
    public interface IGeographicCoordinateSystem : ISpatialReference
    {
        IAngularUnit CoordinateUnit { get; }                                       // EgDispProjection.cs:214
    }

    // compile: CreateStraightMercator() returns it into an ISpatialReference variable (:218)
    public interface IProjectedCoordinateSystem : ISpatialReference
    {
        void set_CentralMeridian(bool inDegrees, double centralMeridian);         // :260 accessor-method style
        double StandardParallel1 { get; set; }                                     // :261 (set)
    }

    // used: EgDispProjection.cs:212-216 (projection codes 101..198, i.e. keys 103-122)
    public interface IProjectedCoordinateSystem5 : IProjectedCoordinateSystem
    {
        IGeographicCoordinateSystem GeographicCoordinateSystem { get; }            // :213
        void PutLinearAndAngularUnits(ILinearUnit linearUnit, IAngularUnit angularUnit); // :216
    }

    // used: EgDispProjection.cs:229,240-249 (Straight Mercator, projection key 199)
    // 002 passes (name, abbrev, alias, remarks, usage, gcs, linearUnit, projection, parameters).
    public interface IProjectedCoordinateSystemEdit
    {
        void Define(ref object name, ref object abbreviationOrAlias, ref object aliasOrAbbreviation,
                    ref object remarks, ref object usage, ref object geographicCoordinateSystem,
                    ref object projectedUnit, ref object projection, ref object parameters);
    }

    public interface ISpatialReferenceResolution                                    // :181-183, 204-206
    {
        void ConstructFromHorizon();
        void SetDefaultXYResolution();
    }

    public interface ISpatialReferenceTolerance                                     // :185-186, 208-209
    {
        void SetDefaultXYTolerance();
    }

    public interface IUnit { }
    public interface ILinearUnit : IUnit { }                                         // :215,226 (as ILinearUnit)
    public interface IAngularUnit : IUnit { }                                        // :214
    public interface IProjection { }
    public interface IProjectionGEN : IProjection                                    // :224 (as IProjectionGEN)
    {
        IParameter[] GetDefaultParameters();                                         // :227
    }
    public interface IParameter { }                                                  // :227

    public interface ISpatialReferenceFactory
    {
        IGeographicCoordinateSystem CreateGeographicCoordinateSystem(int gcsType);   // EgDispProjection.cs:179,225 (4267)
        IProjectedCoordinateSystem CreateProjectedCoordinateSystem(int pcsType);     // :202 (EPSG/ESRI code from table)
        IUnit CreateUnit(int unitType);                                              // :215,226 ((int)esriSRUnit_SurveyFoot)
        void ExportESRISpatialReferenceToPRJFile(string prjFile, ISpatialReference spatialReference); // EgMxdConverter.cs:82
    }

    // compile: "ISpatialReferenceFactory2 f = new SpatialReferenceEnvironmentClass()" (:223)
    public interface ISpatialReferenceFactory2 : ISpatialReferenceFactory
    {
        IProjection CreateProjection(int projectionType);                           // :224
    }

    public enum esriSRUnitType { esriSRUnit_SurveyFoot = 9003 }                      // :215,226 cast to int
    public enum esriSRProjectionType { esriSRProjection_Mercator = 43004 }            // :224 cast to int

    // used: EgDispProjection.cs:177,194,223; EgMxdConverter.cs:81
    public class SpatialReferenceEnvironmentClass : ISpatialReferenceFactory2
    {
        const string C_NAD27 = "GEOGCS[\"GCS_North_American_1927\",DATUM[\"D_North_American_1927\",SPHEROID[\"Clarke_1866\",6378206.4,294.9786982]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]";

        public IGeographicCoordinateSystem CreateGeographicCoordinateSystem(int gcsType)
        {
            if (gcsType != 4267) throw new COMException("The stand-in knows the geographic coordinate system 4267 only, not " + gcsType);
            return (IGeographicCoordinateSystem)FromPrj(C_NAD27);
        }

        // every projected system here is taken as based on NAD 1927 (as 002's table mostly is)
        public IProjectedCoordinateSystem CreateProjectedCoordinateSystem(int pcsType)
        {
            return new ProjectedCoordinateSystem { Name = "PCS_" + pcsType, GeographicCoordinateSystem = CreateGeographicCoordinateSystem(4267) };
        }

        public IUnit CreateUnit(int unitType) { return new LinearUnitClass(); }
        public IProjection CreateProjection(int projectionType) { return new ProjectionClass(); }

        // 002 exports only the geographic coordinate system
        public void ExportESRISpatialReferenceToPRJFile(string prjFile, ISpatialReference spatialReference)
        {
            System.IO.File.WriteAllText(prjFile, ((GeographicCoordinateSystemClass)spatialReference).Wkt);
        }

        // the spatial reference a .prj file names (null without one)
        internal static ISpatialReference FromPrj(string wkt)
        {
            if (wkt == null) return null;
            string name = wkt.Split('"')[1];
            if (wkt.StartsWith("GEOGCS")) return new GeographicCoordinateSystemClass { Name = name, Wkt = wkt };
            return new ProjectedCoordinateSystem { Name = name };
        }
    }

    // stand-in's choice: what CreateGeographicCoordinateSystem returns.
    // cast: "as ISpatialReferenceResolution", "as ISpatialReferenceTolerance" (EgDispProjection.cs:181,185)
    public class GeographicCoordinateSystemClass : IGeographicCoordinateSystem, ISpatialReferenceResolution, ISpatialReferenceTolerance
    {
        public string Name { get; set; }
        public string Wkt { get; set; }
        public IAngularUnit CoordinateUnit { get; set; }
        public void ConstructFromHorizon() { }
        public void SetDefaultXYResolution() { }
        public void SetDefaultXYTolerance() { }
    }

    // used with "new": EgDispProjection.cs:229  new ProjectedCoordinateSystem()  (CoClass alias;
    // here a class). Also what CreateProjectedCoordinateSystem returns.
    // cast: as ISpatialReferenceResolution / ISpatialReferenceTolerance (:204,208),
    //       as IProjectedCoordinateSystem5 (:212), as IProjectedCoordinateSystem (:251)
    public class ProjectedCoordinateSystem : IProjectedCoordinateSystemEdit, IProjectedCoordinateSystem5,
                                             ISpatialReferenceResolution, ISpatialReferenceTolerance
    {
        public string Name { get; set; }
        public IGeographicCoordinateSystem GeographicCoordinateSystem { get; set; }
        public double StandardParallel1 { get; set; }
        public double CentralMeridian { get; set; }
        public void set_CentralMeridian(bool inDegrees, double centralMeridian) { CentralMeridian = centralMeridian; }
        public void PutLinearAndAngularUnits(ILinearUnit linearUnit, IAngularUnit angularUnit) { }
        public void Define(ref object name, ref object abbreviationOrAlias, ref object aliasOrAbbreviation,
                           ref object remarks, ref object usage, ref object geographicCoordinateSystem,
                           ref object projectedUnit, ref object projection, ref object parameters)
        {
            Name = (string)name;
            GeographicCoordinateSystem = (IGeographicCoordinateSystem)geographicCoordinateSystem;
        }
        public void ConstructFromHorizon() { }
        public void SetDefaultXYResolution() { }
        public void SetDefaultXYTolerance() { }
    }

    // stand-in's choices for CreateUnit / CreateProjection results
    public class LinearUnitClass : ILinearUnit { }
    public class AngularUnitClass : IAngularUnit { }
    public class ProjectionClass : IProjectionGEN { public IParameter[] GetDefaultParameters() { return new IParameter[0]; } }

    // ---- geometry -----------------------------------------------------------------
    public interface IGeometry
    {
        ISpatialReference SpatialReference { get; }                                 // EgMxdConverter.cs:1770 (via IEnvelope)
        void Project(ISpatialReference newReferenceSystem);                          // :1774
        IEnvelope Envelope { get; }                                                  // :1775
    }

    public interface IEnvelope : IGeometry
    {
        double XMin { get; set; }                                                    // :1787-1790 (set)
        double YMin { get; set; }
        double XMax { get; set; }
        double YMax { get; set; }
        void Expand(double dx, double dy, bool asRatio);                             // :1776, 1791
    }

    // stand-in's choice: the Extent of a feature class / active view.
    // cast: as IClone (:1772); Clone() as IGeometry (:1773)
    public class EnvelopeClass : IEnvelope, IClone
    {
        public ISpatialReference SpatialReference { get; set; }
        public double XMin { get; set; }
        public double YMin { get; set; }
        public double XMax { get; set; }
        public double YMax { get; set; }
        public IEnvelope Envelope { get { return this; } }

        // no reprojection: the coordinates stay as they are and take the new spatial reference
        public void Project(ISpatialReference newReferenceSystem) { SpatialReference = newReferenceSystem; }

        // as a ratio: the width and height are multiplied about the centre; else each side moves out
        public void Expand(double dx, double dy, bool asRatio)
        {
            if (asRatio)
            {
                dx = (XMax - XMin) * (dx - 1) / 2;
                dy = (YMax - YMin) * (dy - 1) / 2;
            }
            XMin -= dx; XMax += dx; YMin -= dy; YMax += dy;
        }

        public IClone Clone() { return (IClone)MemberwiseClone(); }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######}", XMin, YMin, XMax, YMax);
        }
    }
}
