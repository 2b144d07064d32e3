/*
 * Clips an input feature class to a boundary feature with the ArcGIS Analysis Clip tool and writes
 * the result as a shapefile. ClipShapefile cleans the output name, builds the tool and hands it to
 * RunTool, which runs it and, on failure, shows the geoprocessor messages and returns null.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;

using ESRI.ArcGIS.AnalysisTools;

using ESRI.ArcGIS.esriSystem;
using System.Windows.Forms;
namespace ExportToMXD
{
    class EgMxdClipper
    {
        public static object ClipShapefile(string clipFeature, string inFeature, string outFolder,ref string outFile)
        {
            Clip clip = new Clip();
            clip.clip_features = clipFeature;//boundary feature
            clip.in_features = inFeature;// cliped feature
            // Because outFile is passed by ref, the caller gets the cleaned name back: "Lease
            // #12-A" becomes "Lease__12_A".
            outFile = outFile.Replace("#", "_");
            outFile = outFile.Replace(" ", "_");
            outFile = outFile.Replace("-", "_");
            // outFolder is joined directly, so it must end with a path separator; with "out\" the
            // result is "out\Lease__12_A.shp".
            string outfeature = outFolder + outFile.Replace("#", "_") + ".shp";
            clip.out_feature_class = outfeature;
            Geoprocessor gp = new Geoprocessor();
            return RunTool(gp, clip, null);
        }
        private static object RunTool(Geoprocessor geoprocessor, IGPProcess process, ITrackCancel TC)
        {

            // Set the overwrite output option to true
            geoprocessor.OverwriteOutput = true; object obj;
            try
            {
                obj = geoprocessor.Execute(process, null);
            }
            catch (Exception e)
            {
                // this case for bad data.
                Console.WriteLine(e.Message);
                // Print out warnings and error messages
                ReturnMessages(geoprocessor);
                obj = null;
                return obj;
            }
            return obj;
        }
        private static void ReturnMessages(Geoprocessor gp)
        {
            if (gp.MessageCount > 0)
            {
                for (int Count = 0; Count <= gp.MessageCount - 1; Count++)
                {
                    MessageBox.Show(gp.GetMessage(Count));
                }
            }
        }


    }
}
