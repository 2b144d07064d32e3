// Stand-in for ArcObjects (ESRI.ArcGIS.Geometry), part of a host program (ArcGIS) that can't be had here.
// Plain stand-in: it holds what 002_ExportToMXD puts into it, so that the project's own code runs.
#pragma warning disable 0067, 0649, 0169, 0414
using System;
using System.Collections.Generic;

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
        public IGeographicCoordinateSystem CreateGeographicCoordinateSystem(int gcsType) { return null; }
        public IProjectedCoordinateSystem CreateProjectedCoordinateSystem(int pcsType) { return null; }
        public IUnit CreateUnit(int unitType) { return null; }
        public void ExportESRISpatialReferenceToPRJFile(string prjFile, ISpatialReference spatialReference) { }
        public IProjection CreateProjection(int projectionType) { return null; }
    }

    // stand-in's choice: what CreateGeographicCoordinateSystem returns.
    // cast: "as ISpatialReferenceResolution", "as ISpatialReferenceTolerance" (EgDispProjection.cs:181,185)
    public class GeographicCoordinateSystemClass : IGeographicCoordinateSystem, ISpatialReferenceResolution, ISpatialReferenceTolerance
    {
        public string Name { get; set; }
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
        public void set_CentralMeridian(bool inDegrees, double centralMeridian) { }
        public void PutLinearAndAngularUnits(ILinearUnit linearUnit, IAngularUnit angularUnit) { }
        public void Define(ref object name, ref object abbreviationOrAlias, ref object aliasOrAbbreviation,
                           ref object remarks, ref object usage, ref object geographicCoordinateSystem,
                           ref object projectedUnit, ref object projection, ref object parameters) { }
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
        public void Project(ISpatialReference newReferenceSystem) { }
        public void Expand(double dx, double dy, bool asRatio) { }
        public IClone Clone() { return (IClone)MemberwiseClone(); }
    }
}
