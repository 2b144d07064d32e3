// Writes the example's shapefiles. Run from the repository root, after a build:
//   B=002_ExportToMXD/bin/Debug/net48; csharp -r:$B/NetTopologySuite.dll -r:$B/NetTopologySuite.Features.dll \
//     -r:$B/NetTopologySuite.IO.Esri.Shapefile.dll examples/mxd/make_shapefiles.csx
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

string folder = "examples/mxd/work/MXD Files/Shapefiles_GOM_LEASE_MAP1/";
GeometryFactory gf = new GeometryFactory();
Func<double, double, Point> point = (x, y) => gf.CreatePoint(new Coordinate(x, y));
Func<double, double, double, double, Coordinate[]> ring = (x0, y0, x1, y1) =>
    new[] { new Coordinate(x0, y0), new Coordinate(x0, y1), new Coordinate(x1, y1), new Coordinate(x1, y0), new Coordinate(x0, y0) };
Func<Geometry, string, object[], Feature> feature = (geometry, names, values) =>
{
    var attributes = new AttributesTable();
    string[] fields = names.Split(' ');
    for (int i = 0; i < fields.Length; i++) attributes.Add(fields[i], values[i]);
    return new Feature(geometry, attributes);
};
Action<string, Feature[]> write = (name, features) => Shapefile.WriteAllFeatures(features, folder + name + ".shp");

write("MapBound", new[] { feature(gf.CreatePolygon(ring(-91.4, 27.6, -90.1, 28.9)), "Id", new object[] { 1 }) });
write("Leases", new[] {
    feature(gf.CreatePolygon(ring(-91.2, 28.0, -90.9, 28.3)), "LeaseNum Status", new object[] { "G01234", "PROD" }),
    feature(gf.CreatePolygon(ring(-90.9, 28.0, -90.6, 28.3)), "LeaseNum Status", new object[] { "G05678", "UNIT" }) });
string leaseText = "LeaseNum Status Lessee01 Less01_pct LeaseText";
write("LeasesText", new[] {
    feature(point(-91.05, 28.15), leaseText, new object[] { "G01234", "PROD", "GULF OIL", "100", "G01234 PROD" }),
    feature(point(-90.75, 28.15), leaseText, new object[] { "G05678", "UNIT", "DELTA GAS", "50", "G05678 UNIT" }) });
string well = "WellNum WellName WellID OpName WellType";
write("wellBottom", new[] {
    feature(point(-91.10, 28.10), well, new object[] { "001", "A-1", "177154001", "GULF OIL", "OIL" }),
    feature(point(-91.00, 28.20), well, new object[] { "002", "A-2", "177154002", "GULF OIL", "GAS" }),
    feature(point(-90.80, 28.10), well, new object[] { "001", "B-1", "177154003", "DELTA GAS", "D&A" }),
    feature(point(-90.70, 28.25), well, new object[] { "002", "B-2", "177154004", "DELTA GAS", "SHUT" }) });
write("tickmarkBoundary", new[] { feature(gf.CreateLineString(ring(-91.4, 27.6, -90.1, 28.9)), "Id", new object[] { 1 }) });
write("TopTickXY", new[] {
    feature(point(-91.0, 28.9), "TickX", new object[] { "1,900,000" }),
    feature(point(-90.5, 28.9), "TickX", new object[] { "2,050,000" }) });
