/*
 * Builds an ArcMap document (.mxd) from a folder of shapefiles. CreateMXDFile is the entry point:
 * it reads the map name from map_param.txt and, if asked, first copies the working files into the
 * IGIS work path, which also redirects m_strWorkDir there. It then creates the map's spatial
 * references and calls AddShapeFileToMap. That method classifies every .shp by substrings of its
 * file name, styles its renderer and labels, groups it, and adds everything to the map in
 * EgDispOrder sequence. m_spatialReference must be set before any shapefile is opened, because
 * CreateFeatureClassFromShapeFile writes it into each .prj. m_pMapBound, captured during the layer
 * pass, drives the extent that CreateMXDFile saves.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.AnalysisTools;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geometry;
using System;
using EgDbMgrCommon;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ExportToMXD
{
    /// <summary>
    /// Holds the state of one conversion. The string fields are filled by CreateMXDFile or
    /// CopyShapeFolderToIGIS, and the renderer, symbol and group-layer fields are filled while
    /// AddShapeFileToMap walks the files. The Fb group fields are assigned only while they are
    /// null, and no method here clears them.
    /// </summary>
    class EgMxdConverter
    {
        #region Members

        /// <summary>
        /// Starts with a backslash so it can be appended straight to a directory path. For example,
        /// "&lt;work&gt;" + this + "Map_1" gives "&lt;work&gt;\Shapefiles_Map_1", the folder
        /// holding one map's shapefiles and setting files.
        /// </summary>
        const string C_SHAPE_FILE_FOLDER = "\\Shapefiles_";
        /// <summary>
        /// Appended to the registry work path (or the IGIS path) to form m_strWorkDir, which holds
        /// the .mxd, map_param.txt and the Shapefiles_ folders.
        /// </summary>
        const string C_MXD_FOLDER = "\\MXD Files";

        /// <summary>
        /// Holds the first line of map_param.txt with '#', ' ' and '-' replaced by '_'. It names
        /// the shapefile folder, the .mxd, and the .mpi and .map files that are copied.
        /// </summary>
        private string m_strMapName;

        /// <summary>
        /// The folder ending in "\MXD Files". AddShapeFileToMap makes it the current directory, so
        /// its relative "." paths resolve here.
        /// </summary>
        private string m_strWorkDir;

        /// <summary>
        /// Full path of the output document. It is also used after saving, to open the document.
        /// </summary>
        private string m_strMXD;

        /// <summary>
        /// Set to the MapBound.shp path inside the map's shapefile folder during AddShapeFileToMap.
        /// </summary>
        private string m_strClipFile;

        /// <summary>
        /// Unique-value renderer keyed on the LegendSym field; SetLegendSymbols configures it from
        /// m_pFbPetroSym.
        /// </summary>
        IUniqueValueRenderer m_uniqueFbRenderer = new UniqueValueRendererClass();

        /// <summary>
        /// Symbol set that SetLegendSymbols loads with the legend symbol colour.
        /// </summary>
        private EgPetroleumSymbol m_pFbPetroSym = new EgPetroleumSymbol();

        /// <summary>
        /// Renderer for well bottom-hole layers. The wellBottom branch replaces it with a fresh
        /// instance for each such layer, so two bottom-hole layers do not share one renderer
        /// object.
        /// </summary>
        IUniqueValueRenderer m_uniqueRenderer = new UniqueValueRendererClass();
        IUniqueValueRenderer m_WellSurfRenderer = new UniqueValueRendererClass();

        /// <summary>
        /// Shared petroleum symbol set. SetWellSymbols loads it with a colour, each wellSurface
        /// file replaces it with a new instance, and apd files call LoadESRISymbol on it. The
        /// symbols it holds at any point therefore depend on the order in which the files are
        /// processed.
        /// </summary>
        EgPetroleumSymbol m_pPetroSym = new EgPetroleumSymbol();

        /// <summary>
        /// Per-layer styling lookups (colours, font size, line type and weight, justification).
        /// Entries are keyed by a shapefile file name plus a suffix such as "_SymbolColor",
        /// "_LineColor" or "_FillColor".
        /// </summary>
        EgLayerColor m_layerColor = new EgLayerColor();

        /// <summary>
        /// Geographic spatial reference that CreateMXDFile builds before any layer is loaded. It is
        /// written into every shapefile's .prj and becomes the map's reference when no projected
        /// one exists.
        /// </summary>
        ISpatialReference m_spatialReference;

        /// <summary>
        /// Map settings. They are repopulated from the shapefile folder for each .shp, and
        /// afterwards their MapScale sets the map's reference scale.
        /// </summary>
        EgSettings pSettings = new EgSettings();

        /// <summary>
        /// Group layer that the current file is filed under. The fbdr branches and
        /// AddBorderLegendGroup add their lazily created sub-groups to it, so it must be set before
        /// they run.
        /// </summary>
        IGroupLayer pCurrentGroupLayer;
        /// <summary>
        /// Last sub-group that received a layer. It is collapsed after each grouped file and keeps
        /// its value across files.
        /// </summary>
        IGroupLayer pCurrentSubGroupLayer;
        /// <summary>
        /// Legend sub-groups of the final border group. AddBorderLegendGroup creates each one on
        /// first need from a feature's LegendType value.
        /// </summary>
        IGroupLayer pFbLeaseLegend;
        IGroupLayer pFBWellLegend;
        IGroupLayer pFbPlatformLegend;
        IGroupLayer pFbPipeLegend;
        IGroupLayer pFbProspectLegend;
        IGroupLayer pFbFieldLegend;
        IGroupLayer pFbFieldBlockLegend;
        IGroupLayer pFbSandLegend;
        IGroupLayer pFbReservoirLegend;
        /// <summary>
        /// Sub-groups for final-border pieces (scale text, north arrow, title block, graphic file,
        /// projection text), created on first need by the fbdr branches.
        /// </summary>
        IGroupLayer pFbScaleText;
        IGroupLayer pFbNortharrow;
        IGroupLayer pFbTitleblock;
        IGroupLayer pFbGraphicfile;
        IGroupLayer pFbProjtext;

        /// <summary>
        /// Native atoi reads the leading integer of a string and returns 0 when there are no
        /// digits; GetLeaseTextPositionColorHeight relies on that 0 to fall back to colour index 1.
        /// </summary>
        [DllImport("msvcrt.dll", EntryPoint = "atoi")]
        private static extern int atoi(string str);

        /// <summary>
        /// Opens one shapefile as a feature class, returning null if the folder or the .shp is
        /// missing. Before opening, it writes m_spatialReference as the shapefile's .prj, so every
        /// layer is read in that coordinate system. For example, folder ".\Shapefiles_Map_1" and
        /// name "wellBottom" open ".\Shapefiles_Map_1\wellBottom.shp" after writing wellBottom.prj.
        /// </summary>
        private IFeatureClass CreateFeatureClassFromShapeFile(string FileDir, string FileName)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(FileDir);

            if (!directoryInfo.Exists) return null;

            FileInfo fileInfo = new FileInfo(FileDir + "\\" + FileName + ".shp");

            if (!fileInfo.Exists) return null;

            string prjFileName = FileDir + "\\" + FileName + ".prj";

            ISpatialReferenceFactory pSpatialRefFactory = new SpatialReferenceEnvironmentClass();
            // This runs before OpenFromFile so the workspace reads the new .prj; it needs
            // m_spatialReference, which CreateMXDFile sets before calling AddShapeFileToMap.
            pSpatialRefFactory.ExportESRISpatialReferenceToPRJFile(prjFileName, m_spatialReference);

            IWorkspaceFactory pWorkspaceFactory = new ShapefileWorkspaceFactoryClass();
            IWorkspace pWorkspace;

            // A shapefile workspace is the folder itself, and each .shp in it is a feature class
            // named by its file name without extension.
            pWorkspace = pWorkspaceFactory.OpenFromFile(FileDir, 0);

            IFeatureWorkspace pFeatureWorkspace = null;

            pFeatureWorkspace = (IFeatureWorkspace)pWorkspace;

            IFeatureClass pFeatureClass = null;
            pFeatureClass = pFeatureWorkspace.OpenFeatureClass(FileName);

            return pFeatureClass;
        }


        /// <summary>
        /// Loads every shapefile of the current map and builds the layer tree. Each file is
        /// classified by substrings of its name, and the first matching branch wins. The file is
        /// then styled and either filed under a group layer (parentLayerMap, one group per layer
        /// kind) or kept as a standalone layer (childLayerMap). Finally, groups and standalone
        /// layers are added to pMap kind by kind in EgDispOrder sequence.
        /// </summary>
        private void AddShapeFileToMap(IMap pMap)
        {
            IFeatureLayer pFeatureLayer = null;

            // The current directory is switched so that the relative "." folder path below
            // resolves under m_strWorkDir; the original is restored at the end of the method.
            string strCurrentDir = Directory.GetCurrentDirectory();
            Environment.CurrentDirectory = m_strWorkDir;

            // Set to the correct shapefiles folder
            string strShapeFileFolder = "." + C_SHAPE_FILE_FOLDER + m_strMapName;
            // For example, a map name of "Map_1" gives ".\Shapefiles_Map_1" relative to
            // m_strWorkDir.
            DirectoryInfo pShapeFileDir = new DirectoryInfo(strShapeFileFolder);


            // A space-separated file read by the well and lease text branches. Each line needs at
            // least six tokens: [0] a file name, [3] a layer number, [4] a feature type keyword
            // and [5] a subtype keyword.
            string strSettingFile = strShapeFileFolder + "\\layerSettings.txt";
            EgLayerColor.LoadFile("");

            // Without a non-empty shapefile folder nothing is added to the map, but the current
            // directory is still restored below.
            if (pShapeFileDir.Exists && pShapeFileDir.GetFiles().Length > 0)
            {
                // Ensures SetWellSymbols runs only for the first wellBottom file met in this pass.
                bool bFirstWellBottomhole = false;

                // These groups are created anew on each call. A group reaches the map only if some
                // file registered it in parentLayerMap.
                IGroupLayer pWellLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pWellLayer.Name = "well_Layer";
                IGroupLayer pConcessionLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pConcessionLayer.Name = "concession_Layer";
                IGroupLayer pLeaseLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pLeaseLayer.Name = "lease_Layer";
                IGroupLayer pLeaseBlockLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pLeaseBlockLayer.Name = "leaseBlock_Layer";
                IGroupLayer pPlanLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pPlanLayer.Name = "plan_Layer";
                IGroupLayer pCountyLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pCountyLayer.Name = "countyLine_Layer";
                IGroupLayer pStateLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pStateLayer.Name = "stateLine_Layer";
                IGroupLayer pFinalBorderLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pFinalBorderLayer.Name = "finalborder_layer";
                IGroupLayer pCustomLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pCustomLayer.Name = "custom_layer";
                IGroupLayer pTickmarkLayer = new ESRI.ArcGIS.Carto.GroupLayer();
                pTickmarkLayer.Name = "tickmark_Layer";

                FileInfo[] listFiles = pShapeFileDir.GetFiles();

                m_strClipFile = strShapeFileFolder + "\\MapBound.shp";
                // Both m_layerColor passes run once before the loop, ahead of every per-file
                // colour, font and line lookup.
                m_layerColor.FindLayerColor(strShapeFileFolder);

                // Standalone layers per layer kind, kept in file order. They are used for files
                // that do not belong to a group.
                Dictionary<EgMxdCommon.E_EG_LAYER, List<IFeatureLayer>> childLayerMap = new Dictionary<EgMxdCommon.E_EG_LAYER, List<IFeatureLayer>>();
                // Group layer per layer kind. The first group registered for a kind is kept, and
                // later files of that kind add into the same group object.
                Dictionary<EgMxdCommon.E_EG_LAYER, IGroupLayer> parentLayerMap = new Dictionary<EgMxdCommon.E_EG_LAYER, IGroupLayer>();

                m_layerColor.PopulateLayerAttribute(strShapeFileFolder);

                // Files are handled in the order GetFiles returns them. That order decides which
                // symbol set m_pPetroSym holds and which group is registered first for a kind.
                foreach (FileInfo file in listFiles)
                {
                    if (file == null)
                        continue;

                    string strExt = file.Extension;

                    // The comparison is exact and case-sensitive, so companion files (.dbf, .shx,
                    // .prj) and any ".SHP" spelling are skipped.
                    if (strExt == ".shp")
                    {
                        // The settings are repopulated for every shapefile. The values left after
                        // the last one are the ones CreateMXDFile later reads for MapScale.
                        pSettings.FileFolder = strShapeFileFolder;
                        pSettings.PopulateSettings();

                        List<string> listString = new List<string>();
                        string strLayerName;
                        strLayerName = Path.GetFileNameWithoutExtension(file.FullName);
                        IFeatureClass pFeatureClass = this.CreateFeatureClassFromShapeFile(strShapeFileFolder, strLayerName);
                        pFeatureLayer = new FeatureLayerClass();
                        pFeatureLayer.FeatureClass = pFeatureClass;
                        // The layer shows under the feature class alias. Later checks on
                        // pFeatureLayer.Name test this alias, not file.Name.
                        pFeatureLayer.Name = pFeatureClass.AliasName;
                        pFeatureLayer.ScaleSymbols = true;

                        IGeoFeatureLayer pGeoFeatureLayer = (IGeoFeatureLayer)pFeatureLayer;

                        // Files that no branch below classifies keep eEND and go into neither map,
                        // so they are not added to the map.
                        EgMxdCommon.E_EG_LAYER eLayer = EgMxdCommon.E_EG_LAYER.eEND;
                        bool bGroupLayer = false;

                        // The tests use Contains on the full file name including ".shp" and are
                        // case-sensitive, so branch order matters. For example, "planningArea.shp"
                        // is caught by its own test before the broader "plan" test, and
                        // "wellBottom.shp" lands here.
                        if (file.Name.Contains("well"))
                        {
                            string strDefineIGISType = "";

                            // Looks for the first line whose first token contains this file's full
                            // name, and takes its type keyword. If no line matches,
                            // strDefineIGISType stays empty.
                            using (StreamReader objReader = new StreamReader(strSettingFile))
                            {
                                string sLine = "";
                                while ((sLine = objReader.ReadLine()) != null)
                                {
                                    char[] delimiters = new char[] { ' ' };
                                    // Splitting on single spaces means consecutive spaces produce
                                    // empty tokens. The indexes [3] to [5] therefore assume
                                    // exactly one space between fields.
                                    string[] strValues = sLine.Split(delimiters);



                                    string strLayerFileName = strValues[0];

                                    eLayer = (EgMxdCommon.E_EG_LAYER)System.Convert.ToInt32(strValues[3], 10);

                                    string strIGISFeatureType = strValues[4];
                                    string strIGISFeatureSubType = strValues[5];

                                    if (strLayerFileName.Contains(file.Name))
                                    {
                                        strDefineIGISType = strIGISFeatureType;
                                        break;
                                    }
                                }
                            }
                            // Whatever number the settings line carried, every well file is filed
                            // under eWELLS.
                            eLayer = EgMxdCommon.E_EG_LAYER.eWELLS;
                            // SetWellSymbols loads m_pPetroSym with the bottom-hole symbol colour.
                            // AddPetroSymToRenderer below then reads symbols from that set.
                            if (!bFirstWellBottomhole && file.Name.Contains("wellBottom"))
                            {
                                bFirstWellBottomhole = true;
                                SetWellSymbols(file.Name);
                            }

                            if (file.Name.Contains("wellBottom"))
                            {
                                // Builds a VBScript label expression from the ordered
                                // WELL_TEXT_LOCATION entries. Most fragments end with a line
                                // break; the prospect, mud weight and proposed depth fragments
                                // start with one. For example, ["WELL_NAME","MEASURED_DEPTH"]
                                // gives "&[WellName]&vbcr&[MDepth]&vbcr".
                                pSettings.GetListString("WELL_TEXT_LOCATION", strDefineIGISType, listString);
                                string strExp = "";

                                for (int i = 0; i < listString.Count; i++)
                                {
                                    string curStr = listString[i];

                                    if (curStr.Equals("WELL_NUMBER"))
                                        strExp += "&[WellNum]&vbcr";
                                    if (curStr.Equals("WELL_NAME"))
                                        strExp += "&[WellName]&vbcr";
                                    if (curStr.Equals("MEASURED_DEPTH"))
                                        strExp += "&[MDepth]&vbcr";
                                    if (curStr.Equals("TRUE_VERT_DEPTH"))
                                        strExp += "&[TVD]&vbcr";
                                    if (curStr.Equals("API_NUMBER"))
                                        strExp += "&[WellID]&vbcr";
                                    if (curStr.Equals("OCS_NUMBER"))
                                        strExp += "&[OCSNum]&vbcr";
                                    if (curStr.Equals("OPERATOR_NAME"))
                                        strExp += "&[OpName]&vbcr";
                                    if (curStr.Equals("WELLS_PROSPECT_NAME"))
                                        strExp += "&vbcr&[Prospect]";
                                    if (curStr.Equals("LAST_MUD_WEIGHT"))
                                        strExp += "&vbcr&[LastMW]";
                                    if (curStr.Equals("WELLS_PROPOSED_MD"))
                                        strExp += "&vbcr&[PMD]";
                                    if (curStr.Equals("WELLS_PROPOSED_TVD"))
                                        strExp += "&vbcr&[PTVD]";
                                }

                                // Dropping the first character removes the leading '&', so the
                                // expression starts with a field reference. In the example,
                                // "[WellName]&vbcr&[MDepth]&vbcr" remains; an empty list leaves an
                                // empty expression.
                                if (strExp.Length > 0)
                                    strExp = strExp.Substring(1, strExp.Length - 1);

                                int nTextHeight = 8;

                                IRgbColor rgbColor = new RgbColorClass();
                                {
                                    m_layerColor.GetLayerColor(file.Name + "_SymbolColor", rgbColor);
                                    // A fresh renderer for this layer rather than the instance
                                    // SetWellSymbols configured, so each bottom-hole layer gets
                                    // its own renderer.
                                    m_uniqueRenderer = new UniqueValueRendererClass();
                                    m_uniqueRenderer.RemoveAllValues();



                                    m_uniqueRenderer.FieldCount = 1;
                                    m_uniqueRenderer.set_Field(0, "WellType");
                                    // WellType values with no matching symbol fall back to the
                                    // WELLDEFAULT marker.
                                    m_uniqueRenderer.DefaultSymbol = (ISymbol)m_pPetroSym.GetSymbol("WELLDEFAULT");
                                    m_uniqueRenderer.UseDefaultSymbol = true;

                                    IRgbColor rgbColorBlack = new RgbColorClass();
                                    rgbColorBlack.Red = 0;
                                    rgbColorBlack.Green = 0;
                                    rgbColorBlack.Blue = 0;

                                    // The default marker is recoloured black and reassigned, so
                                    // unmatched well types draw black while the matched ones use
                                    // the layer's symbol colour.
                                    IMarkerSymbol pMarkerSymbol = (IMarkerSymbol)m_uniqueRenderer.DefaultSymbol;
                                    pMarkerSymbol.Color = rgbColorBlack;
                                    m_uniqueRenderer.DefaultSymbol = (ISymbol)(pMarkerSymbol);

                                    // Adds one symbol for each distinct WellType value found in
                                    // this layer's features, coloured with the layer's symbol
                                    // colour.
                                    m_pPetroSym.AddPetroSymToRenderer(m_uniqueRenderer, FindWellType(pFeatureClass), rgbColor);

                                    pGeoFeatureLayer.Renderer = m_uniqueRenderer;

                                    // Labels
                                    string strLabelClassName = "welll_bottom_label";
                                    EgLayerLabel layerLabel = new EgLayerLabel();
                                    // The label colour comes from the "_SymbolColor" entry,
                                    // matching the well markers, while the font size comes from
                                    // the "_LineColor" entry.
                                    m_layerColor.GetLayerColor(file.Name + "_SymbolColor", rgbColor);
                                    layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);
                                    m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                                    layerLabel.TextSize = nTextHeight;
                                    layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eBelowCenter;
                                    layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExp, strLabelClassName, 300000);
                                    pFeatureLayer.ScaleSymbols = true;
                                }
                            }
                            else if (file.Name.Contains("wellSurface"))
                            {
                                // Each surface-well file replaces the shared m_pPetroSym with a
                                // new set loaded in its own colour. Later GetSymbol calls on
                                // m_pPetroSym read from this new set.
                                IRgbColor rgbColor = new RgbColorClass();
                                m_layerColor.GetLayerColor(file.Name + "_SymbolColor", rgbColor);
                                m_pPetroSym = new EgPetroleumSymbol();
                                m_pPetroSym.LoadPetroleumSymbol(rgbColor);

                                // Like the other direct casts below, this relies on the new
                                // layer's renderer being a simple renderer; any other renderer
                                // type throws InvalidCastException here.
                                ISimpleRenderer pSimple = (ISimpleRenderer)pGeoFeatureLayer.Renderer;

                                pSimple.Symbol = (ISymbol)m_pPetroSym.GetSymbol("WELLSURFACE");

                                IMarkerSymbol pMarkerSym = (IMarkerSymbol)pSimple.Symbol;

                                pMarkerSym.Color = rgbColor;

                            }
                            else if (file.Name.Contains("wellDir"))
                            {
                                AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                            }
                            else if (file.Name.Contains("wellTexts"))
                            {
                                // Text-point layers draw a marker of size 0.001 so the points are
                                // practically invisible and only their labels show; the same
                                // pattern recurs in the other text branches.
                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                string strLabelClassName = "WellText";
                                string strExp = "[WellText]";

                                EgLayerLabel layerLabel = new EgLayerLabel();
                                RgbColor rgbColor = new RgbColorClass();
                                m_layerColor.GetLayerColor(file.Name + "_LineColor", rgbColor);
                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);

                                int nTextHeight = 10;
                                m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                                layerLabel.TextSize = nTextHeight;
                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExp, strLabelClassName, 300000);
                            }
                            // Every file containing "well", whichever sub-branch handled it, is
                            // filed under the same well group.
                            bGroupLayer = true;
                            pCurrentGroupLayer = pWellLayer;
                        }
                        else if (file.Name.Contains("concession"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eCONCESSIONS;

                            // Label files carry points to be labelled with AreaName; the other
                            // concession files are outlines coloured as polylines.
                            if (file.Name.Contains("concessionText"))
                            {
                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                const string strExpression = "[AreaName]";

                                const string strLabelClassName = "concession_label";

                                EgLayerLabel layerLabel = new EgLayerLabel();

                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
                                RgbColor rgbColor = new RgbColorClass();
                                m_layerColor.GetLayerColor(file.Name + "_LineColor", rgbColor);
                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);

                                int nTextHeight = 8;
                                m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                                layerLabel.TextSize = nTextHeight;
                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExpression, strLabelClassName, 0);
                            }
                            else
                            {
                                AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                            }
                            bGroupLayer = true;
                            pCurrentGroupLayer = pConcessionLayer;
                        }
                        else if (file.Name.Contains("leaseBlock"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eLEASEBLOCKS;

                            // Block label files are labelled with BlockNum below-left of each
                            // point; other leaseBlock files are filled polygons.
                            if (file.Name.Contains("leaseBlockText"))
                            {
                                string strExpression = "[BlockNum]";

                                string strLabelClassName = "leaseBlock_label";

                                EgLayerLabel layerLabel = new EgLayerLabel();
                                RgbColor rgbColor = new RgbColorClass();
                                m_layerColor.GetLayerColor(file.Name + "_LineColor", rgbColor);
                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);

                                int nTextHeight = 8;
                                m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                                layerLabel.TextSize = nTextHeight;
                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eBelowLeft;

                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExpression, strLabelClassName, 250000);
                            }
                            else
                            {
                                AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                            }

                            bGroupLayer = true;
                            pCurrentGroupLayer = pLeaseBlockLayer;
                        }
                        else if (file.Name.Contains("Leases"))
                        {
                            // These defaults stand until GetLeaseTextPositionColorHeight
                            // overwrites them. That happens only when its LEASE_TEXT_LOCATION list
                            // for the given keyword is non-empty.
                            string strTextPosition = "";

                            IRgbColor rgbColor = new RgbColorClass();

                            double dTextHeight = 8;


                            eLayer = EgMxdCommon.E_EG_LAYER.eLEASES;

                            // Covers "LeasesTextSaved" files too, since their names also contain
                            // "LeasesText".
                            if (file.Name.Contains("LeasesText"))
                            {
                                List<string> listLeaseTextLocation, listLeaseTextFiles;
                                listLeaseTextLocation = new List<string>();
                                listLeaseTextFiles = new List<string>();
                                listLeaseTextLocation.Clear();
                                listLeaseTextFiles.Clear();

                                string strTextKeyword = "";
                                string strTextFileKeyword = "";
                                // Takes both the type keyword and the file keyword from the first
                                // settings line whose first token contains this file's name.
                                using (StreamReader objReader = new StreamReader(strSettingFile))
                                {
                                    string sLine = "";
                                    while ((sLine = objReader.ReadLine()) != null)
                                    {
                                        char[] delimiters = new char[] { ' ' };
                                        string[] strValues = sLine.Split(delimiters);
                                        string strLayerFileName = strValues[0];

                                        eLayer = (EgMxdCommon.E_EG_LAYER)System.Convert.ToInt32(strValues[3], 10);

                                        string strIGISFeatureType = strValues[4];
                                        string strIGISFeatureSubType = strValues[5];


                                        if (strLayerFileName.Contains(file.Name))
                                        {
                                            strTextKeyword = strIGISFeatureType;
                                            strTextFileKeyword = strIGISFeatureSubType;
                                            break;
                                        }
                                    }
                                }

                                // Builds the lease label expression from the ordered
                                // LEASE_TEXT_LOCATION entries for this keyword. As with wells,
                                // each entry appends a field and a line break, and the leading '&'
                                // is stripped afterwards.
                                pSettings.GetListString("LEASE_TEXT_LOCATION", strTextKeyword, listString);

                                string strScript = "";

                                for (int i = 0; i < listString.Count; i++)
                                {
                                    string curStr = listString[i];

                                    if (curStr.Equals("LEASE_ID"))
                                        strScript += "&[LeaseNum]&vbcr";
                                    if (curStr.Equals("BONUS"))
                                        strScript += "&[Bid]&vbcr";
                                    if (curStr.Equals("STATUS"))
                                        strScript += "&[Status]&vbcr";
                                    if (curStr.Equals("TERM_DATE"))
                                        strScript += "&[TermDate]&vbcr";
                                    if (curStr.Equals("BONUS/ACRES"))
                                        strScript += "&[BidPerAcre]&vbcr";
                                    if (curStr.Equals("ACRES"))
                                        strScript += "&[Acreage]&vbcr";
                                    if (curStr.Equals("MINERAL"))
                                        strScript += "&[Mineral]&vbcr";
                                    // Each lessee entry appends the lessee name and its percent
                                    // joined by a space, for example "&[Lessee01]&\"
                                    // \"&[Less01_pct]&vbcr".
                                    if (curStr.Contains("LESSEE_&_PERCENT1"))
                                        strScript += "&[Lessee01]&\" \"&[Less01_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT2"))
                                        strScript += "&[Lessee02]&\" \"&[Less02_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT3"))
                                        strScript += "&[Lessee03]&\" \"&[Less03_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT4"))
                                        strScript += "&[Lessee04]&\" \"&[Less04_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT5"))
                                        strScript += "&[Lessee05]&\" \"&[Less05_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT6"))
                                        strScript += "&[Lessee06]&\" \"&[Less06_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT7"))
                                        strScript += "&[Lessee07]&\" \"&[Less07_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT8"))
                                        strScript += "&[Lessee08]&\" \"&[Less08_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT9"))
                                        strScript += "&[Lessee09]&\" \"&[Less09_pct]&vbcr";
                                    if (curStr.Contains("LESSEE_&_PERCENT10"))
                                        strScript += "&[Lessee10]&\" \"&[Less10_pct]&vbcr";
                                    if (curStr.Equals("OPERATOR"))
                                        strScript += "&[OpName]&vbcr";
                                    if (curStr.Equals("SALE_DATE"))
                                        strScript += "&[SaleDate]&vbcr";
                                    if (curStr.Equals("EFFECTIVE_DATE"))
                                        strScript += "&[EffDate]&vbcr";
                                    if (curStr.Equals("EXPIRATION_DATE"))
                                        strScript += "&[ExpDate]&vbcr";
                                    if (curStr.Equals("STATUS_DATE"))
                                        strScript += "&[StatusDate]&vbcr";
                                    if (curStr.Equals("SALE_NAME"))
                                        strScript += "&[SaleName]&vbcr";
                                }

                                if (strScript.Length > 0)
                                    strScript = strScript.Substring(1, strScript.Length - 1);

                                string strLabelClassName = "lease_label";


                                EgLayerLabel layerLabel = new EgLayerLabel();

                                // Only the colour from the settings is applied in this branch. The
                                // label size is taken from m_layerColor's font size for the file,
                                // not from dTextHeight.
                                GetLeaseTextPositionColorHeight(pSettings, strTextKeyword, strTextFileKeyword, ref strTextPosition, ref rgbColor, ref dTextHeight);

                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);
                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);
                                int nTextHeight = 8;
                                m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                                layerLabel.TextSize = nTextHeight;
                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eBelowCenter;

                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strScript, strLabelClassName, 250000);
                            }
                            else
                            {
                                AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                            }


                            // A LeasesTextSaved file has already been labelled from lease
                            // attributes in the branch above. This block reads the settings again
                            // and calls SetLayerColorAndAnnotation a second time with the
                            // LeaseText class and expression.
                            if (file.Name.Contains("LeasesTextSaved"))
                            {
                                string strParamPosition = "", strParamFile = "";

                                using (StreamReader objReader = new StreamReader(strSettingFile))
                                {
                                    string sLine = "";
                                    while ((sLine = objReader.ReadLine()) != null)
                                    {
                                        char[] delimiters = new char[] { ' ' };
                                        string[] strValues = sLine.Split(delimiters);
                                        string strLayerFileName = strValues[0];

                                        eLayer = (EgMxdCommon.E_EG_LAYER)System.Convert.ToInt32(strValues[3], 10);

                                        string strIGISFeatureType = strValues[4];
                                        string strIGISFeatureSubType = strValues[5];

                                        // Unlike the lookup above, this matches the first line
                                        // whose file token contains "LeasesText", which may belong
                                        // to another lease text file.
                                        if (strLayerFileName.Contains("LeasesText"))
                                        {
                                            strParamPosition = strIGISFeatureType;
                                            strParamFile = strIGISFeatureSubType;
                                            break;
                                        }
                                    }
                                }

                                // Here the height from the settings is used: it feeds the text
                                // size below, along with the settings colour.
                                GetLeaseTextPositionColorHeight(pSettings, strParamPosition, strParamFile, ref strTextPosition, ref rgbColor, ref dTextHeight);

                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                string strLabelClassName = "LeaseText";
                                string strExp = "[LeaseText]";

                                EgLayerLabel layerLabel = new EgLayerLabel();

                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);
                                // Adding 0.5 before the int cast rounds a positive size to the
                                // nearest whole point: a product of 14.4 gives 14, and 14.6 gives
                                // 15.
                                layerLabel.TextSize = (int)(dTextHeight * EgMxdCommon.C_POINTS_PER_INCH + 0.5);
                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eBelowCenter;
                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExp, strLabelClassName, 250000);
                            }
                            bGroupLayer = true;
                            pCurrentGroupLayer = pLeaseLayer;
                        }
                        else if (file.Name.Contains("planningArea"))
                        {
                            // Planning areas are plain outlines, not grouped, and this test must
                            // stay before the "plan" test, which would also match.
                            eLayer = EgMxdCommon.E_EG_LAYER.ePLANAREA;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("plan"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.ePLANS;

                            // "planaSite" files keep the layer's default renderer; the other plan
                            // files get polygon fill and outline colours.
                            if (file.Name.Contains("planaSite"))
                            {
                                eLayer = EgMxdCommon.E_EG_LAYER.ePLANS;
                            }
                            else
                            {
                                AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                            }
                            bGroupLayer = true;
                            pCurrentGroupLayer = pPlanLayer;
                        }
                        else if (file.Name.Contains("threemile"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eTHREEMILES;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("8GLine"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.e8GLINES;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("fairway"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eFAIRWAYS;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("shoreline"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eSHORELINES;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("waterDepth"))
                        {
                            // Water depth layers keep their default renderer and become standalone
                            // layers.
                            eLayer = EgMxdCommon.E_EG_LAYER.eWATERDEPTHS;
                        }
                        else if (file.Name.Contains("leaseTerm"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eLTI;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("pipeline"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.ePIPELINES;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("2DShotpoint"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eSHOTPOINTS2D;
                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("3DShotpoint"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eSHOTPOINTS3D;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("countyLine"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eCOUNTYLINE;

                            if (file.Name.Contains("countyLineText"))
                            {
                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                string strExpression = "[CountyName]&vbcr&[CountyCode]";
                                string strLabelClassName = "county_label";

                                EgLayerLabel layerLabel = new EgLayerLabel();
                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;

                                RgbColor rgbColor = new RgbColorClass();
                                m_layerColor.GetLayerColor(file.Name + "_LineColor", rgbColor);
                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);

                                layerLabel.TextSize = 8;
                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExpression, strLabelClassName, 0);
                            }
                            else
                            {
                                AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                            }
                            bGroupLayer = true;
                            pCurrentGroupLayer = pCountyLayer;
                        }
                        else if (file.Name.Contains("stateLine"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eSTATELINE;

                            if (file.Name.Contains("stateLineText"))
                            {
                                ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                                pSimpleMarkerSymbol.Size = 0.001;

                                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                                pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                                string strExpression = "[StateName]";
                                string strLabelClassName = "state_label";

                                EgLayerLabel layerLabel = new EgLayerLabel();
                                layerLabel.PointPlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;

                                RgbColor rgbColor = new RgbColorClass();
                                m_layerColor.GetLayerColor(file.Name + "_LineColor", rgbColor);
                                layerLabel.SetTextColor(rgbColor.Red, rgbColor.Green, rgbColor.Blue);

                                layerLabel.TextSize = 8;
                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExpression, strLabelClassName, 0);
                            }
                            else
                            {
                                AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);
                            }
                            bGroupLayer = true;
                            pCurrentGroupLayer = pStateLayer;
                        }
                        else if (file.Name.Contains("Fields"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eFIELD;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("fieldBlock"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eFIELDBLK;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("sand"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eSAND;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("reservoir"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eRESERVOIR;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("prospect"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.ePROSPECT;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("unit"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eUNIT;
                            AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("platform"))
                        {
                            // Platforms keep the default marker shape, recoloured with the
                            // "_SymbolColor" entry.
                            eLayer = EgMxdCommon.E_EG_LAYER.ePLATFORMS;
                            AssignLayerColorForSymbol(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("apd"))
                        {
                            // Loads the shared set's ESRI symbols so the APD symbol can be
                            // fetched. AssignLayerColorForAPD then needs that symbol to be a
                            // multi-layer marker with at least two layers.
                            eLayer = EgMxdCommon.E_EG_LAYER.eAPD;
                            m_pPetroSym.LoadESRISymbol();

                            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                            pSimpleRenderer.Symbol = (ISymbol)m_pPetroSym.GetSymbol("APD");

                            AssignLayerColorForAPD(pGeoFeatureLayer, file.Name);
                        }
                        else if (file.Name.Contains("fbdr"))
                        {
                            // Final border pieces all go under one group. The name tests below
                            // route some of them into sub-groups, and those sub-groups are
                            // attached to this group when first created.
                            bGroupLayer = true;
                            pCurrentGroupLayer = pFinalBorderLayer;
                            eLayer = EgMxdCommon.E_EG_LAYER.eFINALBORDER;

                            // Each named text kind puts its layer into its own sub-group, created
                            // and attached to the final border group on first use. The bGroupLayer
                            // block below then skips these layers by name so they are not added
                            // twice.
                            if (file.Name.Contains("fbdr_projtext_text"))
                            {
                                if (pFbProjtext == null)
                                {
                                    pFbProjtext = new ESRI.ArcGIS.Carto.GroupLayer();
                                    pFbProjtext.Name = "Fb_Projtext";
                                    pCurrentGroupLayer.Add(pFbProjtext);

                                }


                                if (pFbProjtext != null)
                                {
                                    pCurrentSubGroupLayer = pFbProjtext;
                                    pFbProjtext.Add(pFeatureLayer);
                                }

                                string strExp = "[ProjText]";
                                string strLabelClassName = "projection_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);
                            }
                            else if (file.Name.Contains("fbdr_scaletext_text"))
                            {
                                if (pFbScaleText == null)
                                {
                                    pFbScaleText = new ESRI.ArcGIS.Carto.GroupLayer();
                                    pFbScaleText.Name = "Fb_Scaletext";
                                    pCurrentGroupLayer.Add(pFbScaleText);

                                }

                                if (pFbScaleText != null)
                                {
                                    pCurrentSubGroupLayer = pFbScaleText;
                                    pFbScaleText.Add(pFeatureLayer);
                                }

                                string strExp = "[ScaleText]";
                                string strLabelClassName = "scale_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);


                            }
                            else if (file.Name.Contains("fbdr_titleblock_text"))
                            {
                                if (pFbTitleblock == null)
                                {
                                    pFbTitleblock = new ESRI.ArcGIS.Carto.GroupLayer();
                                    // The title block sub-group takes its name from whichever
                                    // branch creates it first: a text file names it
                                    // "Fb_Tibleblocktext", while a polygon or polyline file names
                                    // it "Fb_Titleblock".
                                    pFbTitleblock.Name = "Fb_Tibleblocktext";
                                    pCurrentGroupLayer.Add(pFbTitleblock);
                                }
                                if (pFbTitleblock != null)
                                {
                                    pCurrentSubGroupLayer = pFbTitleblock;
                                    pFbTitleblock.Add(pFeatureLayer);
                                }

                                string strExp = "[TitleBlock]";
                                string strLabelClassName = "titleblock_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);

                            }
                            else if (file.Name.Contains("fbdr_legend_text"))
                            {
                                // The legend sub-group is chosen from the layer's LegendType
                                // values; pCurrentGroupLayer is set to the final border group
                                // above, so the new sub-group attaches there.
                                AddBorderLegendGroup(pFeatureClass, pFeatureLayer);

                                string strExp = "[LegendSym]";
                                string strLabelClassName = "legend_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);


                            }
                            else if (file.Name.Contains("fbdr_graphicfile_text"))
                            {
                                if (pFbGraphicfile == null)
                                {
                                    pFbGraphicfile = new ESRI.ArcGIS.Carto.GroupLayer();
                                    pFbGraphicfile.Name = "Fb_graphicfile";
                                    pCurrentGroupLayer.Add(pFbGraphicfile);
                                }
                                if (pFbGraphicfile != null)
                                {
                                    pCurrentSubGroupLayer = pFbGraphicfile;
                                    pFbGraphicfile.Add(pFeatureLayer);
                                }

                                string strExp = "[GfText]";
                                string strLabelClassName = "graphic_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);

                            }
                            else if (file.Name.Contains("_text"))
                            {
                                // Other final-border text files stay directly in the final border
                                // group, unless their alias holds one of the sub-group keywords
                                // tested below.
                                string strExp = "[FBText]";
                                string strLabelClassName = "fbdr_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);
                            }
                            else if (file.Name.Contains("_polygon"))
                            {
                                // Border polygons are sorted into the same sub-groups as their
                                // text counterparts, then all of them get polygon colours.
                                if (file.Name.Contains("legend_polygon"))
                                {
                                    AddBorderLegendGroup(pFeatureClass, pFeatureLayer);

                                }
                                else if (file.Name.Contains("scaletext"))
                                {
                                    if (pFbScaleText == null)
                                    {
                                        pFbScaleText = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbScaleText.Name = "Fb_Scaletext";
                                        pCurrentGroupLayer.Add(pFbScaleText);

                                    }

                                    if (pFbScaleText != null)
                                    {
                                        pCurrentSubGroupLayer = pFbScaleText;
                                        pFbScaleText.Add(pFeatureLayer);
                                    }
                                }
                                else if (file.Name.Contains("northarrow"))
                                {
                                    if (pFbNortharrow == null)
                                    {
                                        pFbNortharrow = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbNortharrow.Name = "Fb_Northarrow";
                                        pCurrentGroupLayer.Add(pFbNortharrow);

                                    }

                                    if (pFbNortharrow != null)
                                    {
                                        pCurrentSubGroupLayer = pFbNortharrow;
                                        pFbNortharrow.Add(pFeatureLayer);
                                    }
                                }
                                else if (file.Name.Contains("titleblock"))
                                {
                                    if (pFbTitleblock == null)
                                    {
                                        pFbTitleblock = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbTitleblock.Name = "Fb_Titleblock";
                                        pCurrentGroupLayer.Add(pFbTitleblock);

                                    }

                                    if (pFbTitleblock != null)
                                    {
                                        pCurrentSubGroupLayer = pFbTitleblock;
                                        pFbTitleblock.Add(pFeatureLayer);
                                    }
                                }
                                else if (file.Name.Contains("graphicfile"))
                                {
                                    if (pFbGraphicfile == null)
                                    {
                                        pFbGraphicfile = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbGraphicfile.Name = "Fb_graphicfile";
                                        pCurrentGroupLayer.Add(pFbGraphicfile);
                                    }
                                    if (pFbGraphicfile != null)
                                    {
                                        pCurrentSubGroupLayer = pFbGraphicfile;
                                        pFbGraphicfile.Add(pFeatureLayer);
                                    }
                                }

                                // Runs for every border polygon, whether or not a sub-group
                                // matched.
                                AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                            }
                            else if (file.Name.Contains("_polyline"))
                            {
                                if (file.Name.Contains("legend_polyline"))
                                {
                                    AddBorderLegendGroup(pFeatureClass, pFeatureLayer);

                                }
                                else if (file.Name.Contains("scaletext"))
                                {
                                    if (pFbScaleText == null)
                                    {
                                        pFbScaleText = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbScaleText.Name = "Fb_Scaletext";
                                        pCurrentGroupLayer.Add(pFbScaleText);

                                    }

                                    if (pFbScaleText != null)
                                    {
                                        pCurrentSubGroupLayer = pFbScaleText;
                                        pFbScaleText.Add(pFeatureLayer);
                                    }
                                }
                                else if (file.Name.Contains("northarrow"))
                                {
                                    if (pFbNortharrow == null)
                                    {
                                        pFbNortharrow = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbNortharrow.Name = "Fb_Northarrow";
                                        pCurrentGroupLayer.Add(pFbNortharrow);

                                    }

                                    if (pFbNortharrow != null)
                                    {
                                        pCurrentSubGroupLayer = pFbNortharrow;
                                        pFbNortharrow.Add(pFeatureLayer);
                                    }
                                }
                                else if (file.Name.Contains("titleblock"))
                                {
                                    if (pFbTitleblock == null)
                                    {
                                        pFbTitleblock = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbTitleblock.Name = "Fb_Titleblock";
                                        pCurrentGroupLayer.Add(pFbTitleblock);

                                    }

                                    if (pFbTitleblock != null)
                                    {
                                        pCurrentSubGroupLayer = pFbTitleblock;
                                        pFbTitleblock.Add(pFeatureLayer);
                                    }
                                }
                                else if (file.Name.Contains("graphicfile"))
                                {
                                    if (pFbGraphicfile == null)
                                    {
                                        pFbGraphicfile = new ESRI.ArcGIS.Carto.GroupLayer();
                                        pFbGraphicfile.Name = "Fb_graphicfile";
                                        pCurrentGroupLayer.Add(pFbGraphicfile);

                                    }

                                    if (pFbGraphicfile != null)
                                    {
                                        pCurrentSubGroupLayer = pFbGraphicfile;
                                        pFbGraphicfile.Add(pFeatureLayer);
                                    }

                                }

                                // Border polylines get line type and weight as well as colour,
                                // unlike the plain polyline branches.
                                AssignLayerPropertyForPolyline(pGeoFeatureLayer, file.Name);
                            }
                        }
                        else if (file.Name.Contains("custom"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eCUSTOM;

                            // Custom files are styled by geometry suffix; a file with none of
                            // these suffixes keeps its default renderer but is still grouped.
                            if (file.Name.Contains("_polyline"))
                            {
                                AssignLayerPropertyForPolyline(pGeoFeatureLayer, file.Name);
                            }
                            else if (file.Name.Contains("_polygon"))
                            {
                                AssignLayerColorForPolygon(pGeoFeatureLayer, file.Name);
                            }
                            else if (file.Name.Contains("_text"))
                            {
                                string strExp = "[CustomText]";
                                string strLabelClassName = "custom_text";
                                AssignLayerPropertyForText(pGeoFeatureLayer, pFeatureLayer, file.Name, strExp, strLabelClassName);
                            }

                            bGroupLayer = true;
                            pCurrentGroupLayer = pCustomLayer;
                        }
                        else if (file.Name.Contains("tickmarkBoundary"))
                        {
                            eLayer = EgMxdCommon.E_EG_LAYER.eTICKMARKS;

                            AssignLayerColorForPolyline(pGeoFeatureLayer, file.Name);

                            bGroupLayer = true;
                            pCurrentGroupLayer = pTickmarkLayer;
                        }
                        else if (file.Name.Contains("CornerTickLat") || file.Name.Contains("CornerTickLon"))
                        {
                            // Corner tick points: the marker is hidden and only the latitude or
                            // longitude label shows, in black.
                            ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                            pSimpleMarkerSymbol.Size = 0.001;

                            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                            pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                            string strLabelClassName = "Tickmark_label";
                            // This placeholder is always replaced below, because the branch is
                            // reached only when the name contains CornerTickLat or CornerTickLon.
                            string strExp = "[]";

                            if (file.Name.Contains("CornerTickLat"))
                                strExp = "[TickLat]";
                            if (file.Name.Contains("CornerTickLon"))
                                strExp = "[TickLon]";

                            EgLayerLabel layerLabel = new EgLayerLabel();
                            EgMxdCommon.E_POINT_PLACE ePointPlace = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
                            layerLabel.SetTextColor(0, 0, 0);
                            int nTextHeight = 8;
                            m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                            layerLabel.TextSize = nTextHeight;
                            layerLabel.PointPlacement = ePointPlace;
                            layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExp, strLabelClassName, 0);

                            bGroupLayer = true;
                            pCurrentGroupLayer = pTickmarkLayer;
                        }
                        else if (file.Name.Contains("CenterTickXY") || file.Name.Contains("LeftTickXY") || file.Name.Contains("RightTickXY") || file.Name.Contains("TopTickXY") || file.Name.Contains("BottomTickXY")
                            || file.Name.Contains("CenterTickLL") || file.Name.Contains("LeftTickLL") || file.Name.Contains("RightTickLL") || file.Name.Contains("TopTickLL") || file.Name.Contains("BottomTickLL"))
                        {
                            int nTickHeight = 4;
                            bool bWithText = false;
                            string strExp = "[]";
                            EgMxdCommon.E_POINT_PLACE pointPlace = EgMxdCommon.E_POINT_PLACE.eAboveCenter;

                            // Fills the tick size, whether to label, the expression and the
                            // placement from the file name. Any value it leaves alone keeps the
                            // default set just above: size 4, no label, "[]", above centre.
                            EgLayerLabel.GetTickmarkLabelParam(file.Name, ref nTickHeight, ref bWithText, ref strExp, ref pointPlace);

                            ISimpleMarkerSymbol pSimpleMarkerSymbol = new SimpleMarkerSymbolClass();
                            // Ticks draw as crosses whose size comes from GetTickmarkLabelParam.
                            pSimpleMarkerSymbol.Size = nTickHeight;
                            pSimpleMarkerSymbol.Style = esriSimpleMarkerStyle.esriSMSCross;

                            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)pGeoFeatureLayer.Renderer;
                            pSimpleRenderer.Symbol = (ISymbol)pSimpleMarkerSymbol;

                            eLayer = EgMxdCommon.E_EG_LAYER.eTICKMARKS;
                            AssignLayerColorForSymbol(pGeoFeatureLayer, file.Name);

                            // Labels are added only when GetTickmarkLabelParam asked for them; the
                            // black colour is fixed, and only the font size comes from the layer
                            // settings.
                            if (bWithText)
                            {
                                string strLabelClassName = "Tickmark_label";

                                EgLayerLabel layerLabel = new EgLayerLabel();
                                layerLabel.SetTextColor(0, 0, 0);
                                int nTextHeight = 8;
                                m_layerColor.GetFontSize(file.Name + "_LineColor", out nTextHeight);
                                layerLabel.TextSize = nTextHeight;
                                layerLabel.PointPlacement = pointPlace;
                                layerLabel.SetLayerColorAndAnnotation(pFeatureLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExp, strLabelClassName, 0);
                            }

                            bGroupLayer = true;
                            pCurrentGroupLayer = pTickmarkLayer;
                        }
                        else
                        {
                            // The map boundary is kept only as the source of the view extent in
                            // CreateMXDFile. With eEND and no group it is not added to the map; if
                            // several names contain "MapBound", the last one processed is kept.
                            if (file.Name.Contains("MapBound"))
                            {
                                m_pMapBound = pFeatureLayer;
                            }
                            eLayer = EgMxdCommon.E_EG_LAYER.eEND;
                        }

                        // Grouped layers go into pCurrentGroupLayer unless the alias marks a
                        // sub-group piece. Such pieces were already added to their sub-group,
                        // which hangs off this group.
                        if (bGroupLayer)
                        {
                            if (pCurrentGroupLayer != null)
                            {
                                pCurrentGroupLayer.Expanded = false;
                                // Adding these again would place the layer in the map twice, once
                                // in the sub-group and once directly in the group.
                                if (pFeatureLayer.Name.Contains("legend") || pFeatureLayer.Name.Contains("graphicfile") || pFeatureLayer.Name.Contains("projtext") || pFeatureLayer.Name.Contains("scaletext") || pFeatureLayer.Name.Contains("titleblock") || pFeatureLayer.Name.Contains("northarrow"))
                                {
                                    // skip;
                                }
                                else
                                {
                                    pCurrentGroupLayer.Add(pFeatureLayer);
                                }

                                // Only the first group registered for an eLayer value is kept. The
                                // map receives each registered group once, when its kind comes up
                                // in the display order.
                                if (!parentLayerMap.ContainsKey(eLayer))
                                {
                                    parentLayerMap.Add(eLayer, pCurrentGroupLayer);
                                }
                            }

                            // The sub-group may date from an earlier file; collapsing it again has
                            // no further effect.
                            if (pCurrentSubGroupLayer != null)
                            {
                                pCurrentSubGroupLayer.Expanded = false;
                            }
                        }
                        else if (eLayer != EgMxdCommon.E_EG_LAYER.eEND && pFeatureLayer != null)
                        {
                            // Standalone layers of the same kind accumulate in file order and are
                            // added together when that kind comes up.
                            List<IFeatureLayer> layers;
                            if (!childLayerMap.TryGetValue(eLayer, out layers))
                            {
                                layers = new List<IFeatureLayer>();
                                childLayerMap.Add(eLayer, layers);
                            }
                            layers.Add(pFeatureLayer);
                        }
                    }
                }

                {
                    // Layers reach the map only through this loop, kind by kind, in the order of
                    // the display-order dictionary's keys. Any kind absent from that dictionary is
                    // never added.
                    EgDispOrder dispOrder = new EgDispOrder();

                    foreach (int key in dispOrder.m_dicLayerOrder.Keys)
                    {
                        EgMxdCommon.E_EG_LAYER layerOrder = dispOrder.m_dicLayerOrder[key];

                        IGroupLayer parentLayer;
                        // For each kind, the group (if any) is added before its standalone layers.
                        if (parentLayerMap.TryGetValue(layerOrder, out parentLayer))
                        {
                            if (parentLayer != null)
                                pMap.AddLayer(parentLayer);
                        }

                        List<IFeatureLayer> childLayers;
                        if (childLayerMap.TryGetValue(layerOrder, out childLayers))
                        {
                            foreach (IFeatureLayer layer in childLayers)
                            {
                                if (layer != null)
                                    pMap.AddLayer(layer);
                            }
                        }




                    }
                }
            }

            // Restores the directory saved at the start, undoing the switch to m_strWorkDir.
            Environment.CurrentDirectory = strCurrentDir;
        }


        /// <summary>
        /// Styles a polygon layer whose renderer symbol is a simple fill. The fill colour comes
        /// from "_FillColor" if that entry exists; otherwise the fill is hollow. The outline is a
        /// new simple line in the "_LineColor" colour. Layers with any other symbol type are left
        /// untouched.
        /// </summary>
        private void AssignLayerColorForPolygon(IGeoFeatureLayer geoFeatureLayer, string strFileName)
        {
            if (geoFeatureLayer != null)
            {
                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)geoFeatureLayer.Renderer;
                ISimpleFillSymbol pSimpleFillSymbol = pSimpleRenderer.Symbol as ISimpleFillSymbol;

                ISymbol pSymbol;
                if (pSimpleFillSymbol != null)
                {
                    pSymbol = pSimpleRenderer.Symbol;

                    IRgbColor rgbColor = new RgbColorClass();
                    // GetLayerColor's boolean result decides between a coloured and a hollow fill.
                    bool bFill = m_layerColor.GetLayerColor(strFileName + "_FillColor", rgbColor);


                    if (bFill)
                    {
                        pSimpleFillSymbol.Color = rgbColor;
                    }
                    else
                    {
                        // Because NullColor is set, the RGB values here are not drawn; the fill
                        // stays empty and only the outline shows.
                        IColor pColor = EgMxdCommon.GetRGBColor(0, 225, 0);
                        pColor.NullColor = true;
                        pColor.Transparency = 0;
                        pSimpleFillSymbol.Color = pColor;

                    }

                    // A new line symbol replaces the fill's outline, so its width and style are
                    // the SimpleLineSymbol defaults, coloured from "_LineColor".
                    ILineSymbol pLineSym = new SimpleLineSymbolClass();
                    RgbColor pLineRgbColor = new RgbColorClass();
                    m_layerColor.GetLayerColor(strFileName + "_LineColor", pLineRgbColor);
                    pLineSym.Color = pLineRgbColor;
                    pSimpleFillSymbol.Outline = pLineSym;
                }
            }
        }

        /// <summary>
        /// Recolours a line layer's simple line symbol from its "_LineColor" entry; the width and
        /// style stay as they were. A renderer whose symbol is not a simple line is left as it is.
        /// </summary>
        private void AssignLayerColorForPolyline(IGeoFeatureLayer geoFeatureLayer, string strFileName)
        {
            if (geoFeatureLayer != null)
            {
                ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)geoFeatureLayer.Renderer;

                ISimpleLineSymbol pLineSymbol = pSimpleRenderer.Symbol as ISimpleLineSymbol;
                if (pLineSymbol != null)
                {
                    IRgbColor rgbColor = new RgbColorClass();
                    m_layerColor.GetLayerColor(strFileName + "_LineColor", rgbColor);

                    if (pLineSymbol != null)
                    {
                        pLineSymbol.Color = rgbColor;
                    }
                    else
                    {
                        MessageBox.Show(strFileName+"- null Symbol");
                    }
                }
            }
        }

        /// <summary>
        /// Recolours a point layer's marker from its "_SymbolColor" entry. Both casts are direct,
        /// so a layer without a simple renderer and a marker symbol throws InvalidCastException.
        /// </summary>
        private void AssignLayerColorForSymbol(IGeoFeatureLayer geoFeatureLayer, string strFileName)
        {
            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)geoFeatureLayer.Renderer;
            IMarkerSymbol pMarkerSymbol = (IMarkerSymbol)pSimpleRenderer.Symbol;

            IRgbColor rgbColor = new RgbColorClass();
            m_layerColor.GetLayerColor(strFileName + "_SymbolColor", rgbColor);

            pMarkerSymbol.Color = rgbColor;
        }

        /// <summary>
        /// Colours a two-layer APD marker: layer 0 takes the "_LineColor" colour and layer 1 the
        /// "_FillColor" colour. The symbol must be a multi-layer marker with at least two layers.
        /// </summary>
        public void AssignLayerColorForAPD(IGeoFeatureLayer geoFeatureLayer, string strFileName)
        {
            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)geoFeatureLayer.Renderer;

            IMultiLayerMarkerSymbol pMultiLayerMarkerSymbol = (IMultiLayerMarkerSymbol)pSimpleRenderer.Symbol;
            IMarkerSymbol pMarkerSymbol;

            {
                pMarkerSymbol = pMultiLayerMarkerSymbol.get_Layer(0);

                IRgbColor pRgbColor = new RgbColorClass();
                m_layerColor.GetLayerColor(strFileName + "_LineColor", pRgbColor);

                pMarkerSymbol.Color = pRgbColor;
            }


            {
                pMarkerSymbol = pMultiLayerMarkerSymbol.get_Layer(1);

                IRgbColor pRgbColor = new RgbColorClass();
                m_layerColor.GetLayerColor(strFileName + "_FillColor", pRgbColor);

                pMarkerSymbol.Color = pRgbColor;
            }

        }


        /// <summary>
        /// Loads the legend symbol set in the file's symbol colour and points m_uniqueFbRenderer at
        /// the LegendSym field. Values with no matching symbol fall back to WELLDEFAULT.
        /// </summary>
        private void SetLegendSymbols(string strFileName)
        {
            IRgbColor pRgbColor = new RgbColorClass();
            //Get the symbol color
            m_layerColor.GetLayerColor(strFileName + "_SymbolColor", pRgbColor);

            m_pFbPetroSym.LoadPetroleumSymbol(pRgbColor);

            m_uniqueFbRenderer.FieldCount = 1;
            m_uniqueFbRenderer.set_Field(0, "LegendSym");
            m_uniqueFbRenderer.DefaultSymbol = (ISymbol)m_pFbPetroSym.GetSymbol("WELLDEFAULT");
            m_uniqueFbRenderer.UseDefaultSymbol = true;
        }

        /// <summary>
        /// Collects the distinct WellType values in first-seen order. It fetches features by ID
        /// from 0 to count-1, which matches shapefile FIDs, and releases each COM feature as soon
        /// as it is read.
        /// </summary>
        private List<string> FindLegendType(IFeatureClass featureClass)
        {
            List<string> listValues = new List<string>();

            int fieldIdx = featureClass.FindField("WellType");
            string strObjectIDField = featureClass.OIDFieldName;
            // FeatureCount(null) counts every feature and is evaluated again on each pass of the
            // loop.
            for (int i = 0; i < featureClass.FeatureCount(null); i++)
            {
                IFeature feature = featureClass.GetFeature(i);

                string strType = feature.get_Value(fieldIdx).ToString();
                if (!listValues.Contains(strType))
                    listValues.Add(strType);

                Marshal.ReleaseComObject(feature);
            }

            return listValues;
        }
        #endregion

        /// <summary>
        /// Files a final-border legend layer under a legend sub-group chosen from its LegendType
        /// values. It must run while pCurrentGroupLayer is the final border group, since new
        /// sub-groups attach to it.
        /// </summary>
        private void AddBorderLegendGroup(IFeatureClass pFC, ILayer pLayer)
        {
            // An empty list, for example when the field is missing, leaves strLegend empty and no
            // sub-group is chosen.
            List<string> listLegend = GetLegendType(pFC);

            string strLegend = "";

            // Takes the first value that is not "", " " or "UNDEFINED". If every value is one of
            // those, strLegend ends as the last value read, which matches none of the tests below.
            for (int i = 0; i < listLegend.Count; i++)
            {
                strLegend = listLegend[i];

                if (strLegend != "" && strLegend != " " && strLegend != "UNDEFINED")
                    break;
            }

            // The keyword tests run in a fixed order and the first match wins. For example,
            // "PIPE_WELL" contains WELL, which is tested before PIPE, so it lands in the well
            // legend.
            if (strLegend != "")
            {
                if (strLegend.Contains("LEASE"))
                {
                    if (pFbLeaseLegend == null)
                    {

                        pFbLeaseLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbLeaseLegend.Name = "Fb_Lease_Legend";
                        // The new sub-group is attached to the current group once, when created;
                        // later legend layers of the same kind reuse it.
                        pCurrentGroupLayer.Add(pFbLeaseLegend);

                    }

                    if (pFbLeaseLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbLeaseLegend;
                        pFbLeaseLegend.Add(pLayer);
                    }

                }
                else if (strLegend.Contains("WELL"))
                {
                    if (pFBWellLegend == null)
                    {

                        pFBWellLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFBWellLegend.Name = "Fb_Well_Legend";
                        pCurrentGroupLayer.Add(pFBWellLegend);

                    }

                    if (pFBWellLegend != null)
                    {
                        pCurrentSubGroupLayer = pFBWellLegend;
                        pFBWellLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("PLATFORM"))
                {
                    if (pFbPlatformLegend == null)
                    {

                        pFbPlatformLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbPlatformLegend.Name = "Fb_Platform_Legend";
                        pCurrentGroupLayer.Add(pFbPlatformLegend);

                    }

                    if (pFbPlatformLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbPlatformLegend;
                        pFbPlatformLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("PIPE"))
                {
                    if (pFbPipeLegend == null)
                    {

                        pFbPipeLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbPipeLegend.Name = "Fb_Pipeline_Legend";
                        pCurrentGroupLayer.Add(pFbPipeLegend);

                    }

                    if (pFbPipeLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbPipeLegend;
                        pFbPipeLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("FIELD") && !strLegend.Contains("FIELDBLOCK"))
                {
                    // The FIELDBLOCK exclusion lets values such as "FIELDBLOCK_X" skip this test
                    // and reach the field block test below.
                    if (pFbFieldLegend == null)
                    {

                        pFbFieldLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbFieldLegend.Name = "Fb_Field_Legend";
                        pCurrentGroupLayer.Add(pFbFieldLegend);

                    }

                    if (pFbFieldLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbFieldLegend;
                        pFbFieldLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("FIELDBLOCK"))
                {
                    if (pFbFieldBlockLegend == null)
                    {

                        pFbFieldBlockLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbFieldBlockLegend.Name = "Fb_FieldBlock_Legend";
                        pCurrentGroupLayer.Add(pFbFieldBlockLegend);

                    }

                    if (pFbFieldBlockLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbFieldBlockLegend;
                        pFbFieldBlockLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("SAND"))
                {
                    if (pFbSandLegend == null)
                    {

                        pFbSandLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbSandLegend.Name = "Fb_Sand_Legend";
                        pCurrentGroupLayer.Add(pFbSandLegend);

                    }

                    if (pFbSandLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbSandLegend;
                        pFbSandLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("RESERVOIR"))
                {
                    if (pFbReservoirLegend == null)
                    {

                        pFbReservoirLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbReservoirLegend.Name = "Fb_Reservoir_Legend";
                        pCurrentGroupLayer.Add(pFbReservoirLegend);

                    }

                    if (pFbReservoirLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbReservoirLegend;
                        pFbReservoirLegend.Add(pLayer);
                    }
                }
                else if (strLegend.Contains("PROSPECT"))
                {
                    if (pFbProspectLegend == null)
                    {

                        pFbProspectLegend = new ESRI.ArcGIS.Carto.GroupLayer();
                        pFbProspectLegend.Name = "Fb_Prospect_Legend";
                        pCurrentGroupLayer.Add(pFbProspectLegend);

                    }

                    if (pFbProspectLegend != null)
                    {
                        pCurrentSubGroupLayer = pFbProspectLegend;
                        pFbProspectLegend.Add(pLayer);
                    }
                }
            }
        }



        /// <summary>
        /// Loads the shared petroleum symbol set in the bottom-hole file's symbol colour and sets
        /// up m_uniqueRenderer on WellType. It runs once per AddShapeFileToMap call, before the
        /// wellBottom branch reads symbols from m_pPetroSym.
        /// </summary>
        private void SetWellSymbols(string strFileName)
        {
            IRgbColor pRgbColor = new RgbColorClass();
            //Get the symbol color
            m_layerColor.GetLayerColor(strFileName + "_SymbolColor", pRgbColor);

            m_pPetroSym.LoadPetroleumSymbol(pRgbColor);

            m_uniqueRenderer.FieldCount = 1;
            m_uniqueRenderer.set_Field(0, "WellType");
            m_uniqueRenderer.DefaultSymbol = (ISymbol)m_pPetroSym.GetSymbol("WELLDEFAULT");
            m_uniqueRenderer.UseDefaultSymbol = true;
        }

        /// <summary>
        /// Distinct WellType values in first-seen order, feeding one renderer class each. Features
        /// are read by ID from 0 to count-1, and each one is released if it is a COM object.
        /// </summary>
        private List<string> FindWellType(IFeatureClass featureClass)
        {
            List<string> listValues = new List<string>();

            int fieldIdx = featureClass.FindField("WellType");
            string strObjectIDField = featureClass.OIDFieldName;
            // For example, three features with WellType "OIL", "GAS", "OIL" yield ["OIL","GAS"].
            for (int i = 0; i < featureClass.FeatureCount(null); i++)
            {
                IFeature feature = featureClass.GetFeature(i);

                string strType = feature.get_Value(fieldIdx).ToString();
                if (!listValues.Contains(strType))
                    listValues.Add(strType);

                if (Marshal.IsComObject(feature)) Marshal.ReleaseComObject(feature);
            }

            return listValues;
        }







        /// <summary>
        /// Distinct LegendType values in first-seen order. A feature class without that field
        /// yields an empty list instead of reading column -1.
        /// </summary>
        private List<string> GetLegendType(IFeatureClass featureClass)
        {
            List<string> listValues = new List<string>();

            int fieldIdx = featureClass.FindField("LegendType");
            if (fieldIdx > -1)
            {

                string strObjectIDField = featureClass.OIDFieldName;
                for (int i = 0; i < featureClass.FeatureCount(null); i++)
                {
                    IFeature feature = featureClass.GetFeature(i);

                    string strType = feature.get_Value(fieldIdx).ToString();
                    if (!listValues.Contains(strType))
                        listValues.Add(strType);

                    if (Marshal.IsComObject(feature)) Marshal.ReleaseComObject(feature);
                }
            }

            return listValues;
        }



        // Check the WorkPathIGIS registry entry to see if IGIS is installed.
        protected bool isIGISPresent()
        {
            // S_GetRegistry returns the text "not found" when the entry is absent; any other text
            // counts as IGIS being present.
            bool bIGISPresent = false;
            string strIGISPath = EgUtRegistry.S_GetRegistry(EgUtRegistry.WorkPathIGIS, EgUtRegistry.WorkKey, true);
            bIGISPresent = (strIGISPath != "not found");

            return bIGISPresent;
        }
        #region Copy Folder to IGIS

        /// <summary>
        /// Mirrors the current map's working files into the IGIS work path and points m_strWorkDir
        /// there. From then on, CreateMXDFile writes the document into the IGIS folder using the
        /// copied shapefiles. Any exception is reported and returns false, which stops
        /// CreateMXDFile.
        /// </summary>
        private bool CopyShapeFolderToIGIS()
        {
            try
            {
                string strDefaultWorkPath = EgUtRegistry.S_GetRegistry(EgUtRegistry.WorkPath, EgUtRegistry.WorkKey, true);
                string strDefaultMxdFile = strDefaultWorkPath + "\\MXD Files\\" + m_strMapName + ".mxd";
                string strDefaultShapeFolder = strDefaultWorkPath + "\\MXD Files\\Shapefiles_" + m_strMapName;
                string strDefaultSavefilesFolder = strDefaultWorkPath + "\\Savefiles\\";
                string strDefaultMapParam = strDefaultSavefilesFolder + m_strMapName + ".mpi";
                string strDefaultMapSetting = strDefaultSavefilesFolder + m_strMapName + ".map";
                string strDefaultFile = strDefaultWorkPath + "\\MXD Files\\map_param.txt";
                string strDefaultLayerFile = strDefaultWorkPath + C_SHAPE_FILE_FOLDER + m_strMapName + "\\settingsMXD.txt";

                // Do not continue if IGIS is missing.
                bool bIGISPresent = isIGISPresent();
                if (bIGISPresent == false)
                {
                    MessageBox.Show("IGIS is not installed in this system", "Copy Folder To IGIS");
                    // Returning true lets CreateMXDFile go on and build the document in the
                    // default work folder after the message.
                    return true;
                }

                string strIGISPath = EgUtRegistry.S_GetRegistry(EgUtRegistry.WorkPathIGIS, EgUtRegistry.WorkKey, true);
                string strWorkFolder = strIGISPath + C_MXD_FOLDER;

                string strIGISMxdFile = strWorkFolder + "\\" + m_strMapName + ".mxd";
                string strIGISShapeFolder = strIGISPath + "\\MXD Files\\Shapefiles_" + m_strMapName;
                string strIGISSavefilesFolder = strIGISPath + "\\Savefiles\\";
                string strIGISMapParam = strIGISSavefilesFolder + m_strMapName + ".mpi";
                string strIGISMapSetting = strIGISSavefilesFolder + m_strMapName + ".map";
                string strIGISFile = strWorkFolder + "\\map_param.txt";

                // From here on, AddShapeFileToMap and the document path use the IGIS folder
                // instead of the default one.
                m_strWorkDir = strIGISPath;
                m_strWorkDir += C_MXD_FOLDER;

                if (Directory.Exists(strWorkFolder) == false)
                {
                    Directory.CreateDirectory(strWorkFolder);
                }

                // Existing target files are deleted first because File.Copy below is called
                // without overwrite and would otherwise throw.
                if (File.Exists(strIGISMxdFile))
                {
                    File.Delete(strIGISMxdFile);
                }

            if (File.Exists(strIGISMapParam))
            {
                File.Delete(strIGISMapParam);
            }
            if (File.Exists(strIGISMapSetting))
            {
                File.Delete(strIGISMapSetting);
            }
            if (File.Exists(strIGISFile))
            {
                File.Delete(strIGISFile);
            }

            // Each source must exist; a missing .mpi, .map or map_param.txt throws, and the catch
            // turns that into a false result.
            File.Copy(strDefaultMapParam, strIGISMapParam);
            File.Copy(strDefaultMapSetting, strIGISMapSetting);
            File.Copy(strDefaultFile, strIGISFile);

                // The old shapefile folder is removed as a whole because CopyDirectory copies
                // without overwrite, and stale shapefiles would otherwise stay beside the new
                // ones.
                if (Directory.Exists(strIGISShapeFolder))
                {
                    Directory.Delete(strIGISShapeFolder, true);
                }

                CopyDirectory(strDefaultShapeFolder, strIGISShapeFolder);
            }
            catch (Exception ex)
            {
                // Message prefixed with the method name; returning false makes CreateMXDFile stop
                // without building a document.
                MessageBox.Show("CopyShapeFolderToIGIS-" + ex.Message);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Builds, saves and then opens the map document. The first try block resolves the work
        /// folder and map name, and any exception there shows a generic message and returns false.
        /// The second builds the document and catches only IO and COM exceptions. On success it
        /// opens the .mxd when bOpenMXD is set, or else opens the work folder in Explorer.
        /// </summary>
        public bool CreateMXDFile(bool bOpenMXD, bool bCopyToIGISfolder)
        {
            try
            {
                m_strWorkDir = EgUtRegistry.S_GetRegistry(EgUtRegistry.WorkPath, EgUtRegistry.WorkKey, true);
                m_strWorkDir += C_MXD_FOLDER;

                string strMapParam = m_strWorkDir + "\\map_param.txt";

                // map_param.txt must exist in the work folder, because its first line names the
                // map.
                if (!File.Exists(strMapParam))
                {
                    MessageBox.Show("map_param does not exist.");
                    return false;
                }

                using (StreamReader sReader = File.OpenText(strMapParam))
                {
                    // An empty file makes ReadLine return null, so the Replace calls throw and the
                    // catch below reports "could not be read". For example, "Map #1-A" becomes
                    // "Map__1_A".
                    m_strMapName = sReader.ReadLine();
                    sReader.Close();
                    m_strMapName = m_strMapName.Replace("#", "_");
                    m_strMapName = m_strMapName.Replace(" ", "_");
                    m_strMapName = m_strMapName.Replace("-", "_");
                }

                // The copy needs m_strMapName, so it runs after the name is read; on success it
                // has redirected m_strWorkDir to the IGIS folder.
                if (bCopyToIGISfolder)
                {
                    if (!CopyShapeFolderToIGIS())
                        return false;
                }
            }
            catch (Exception)
            {
                // This catch covers both the map_param read and any exception that escapes
                // CopyShapeFolderToIGIS.
                MessageBox.Show("The file could not be read:");
                return false;
            }

            try
            {

                m_strMXD = m_strWorkDir + "\\" + m_strMapName + ".mxd";

                string strSettingFile = m_strWorkDir + C_SHAPE_FILE_FOLDER + m_strMapName + "\\settingsMXD.txt";

                IMapDocument pMappingDoc = new MapDocumentClass();

                // An existing document is deleted first so the new one starts with an empty map.
                if (pMappingDoc.get_IsPresent(m_strMXD))
                {
                    File.Delete(m_strMXD);
                    pMappingDoc.New(m_strMXD);
                }
                else
                {
                    pMappingDoc.New(m_strMXD);
                }

                IMap pMap = pMappingDoc.get_Map(0);
                pMap.Name = m_strMapName;

                string strShpPath = m_strWorkDir + C_SHAPE_FILE_FOLDER + m_strMapName;
                // The projection helper reads from the map's shapefile folder.
                EgDispProjection pDispProjection = new EgDispProjection();
                pDispProjection.FileFolder = strShpPath;

                // Must be set before AddShapeFileToMap, which writes it into each shapefile's
                // .prj.
                m_spatialReference = pDispProjection.CreateGeoSpatialRefrence();

                // If this is non-null it takes priority over the geographic reference for the map
                // below.
                ISpatialReference pSR = pDispProjection.CreatePrjSpatialRefrence();

                // Layers are added before the map's spatial reference is set; the map reference
                // chosen below is then applied to the map after all layers are in.
                AddShapeFileToMap(pMap);

                // The choice is made after the layers are added, so it overrides whatever
                // reference the map took from them.
                if (pSR == null)
                {
                    // use local spatial reference
                    pMap.SpatialReference = m_spatialReference;
                }
                else
                {
                    // use Projection saved in PRJfile
                    pMap.SpatialReference = pSR;
                }

                IActiveView pActiveView = (IActiveView)pMap;

                // An active view needs a window handle before its extent can be set and refreshed;
                // this class has no window, so the desktop window is used.
                pActiveView.Activate((int)PlatformInvokeUSER32.GetDesktopWindow());

                // The extent is set only when a MapBound shapefile was found; otherwise the map
                // keeps the extent it has.
                if (m_pMapBound != null)
                {
                    double dMinX = 0, dMinY = 0, dMaxX = 0, dMaxY = 0;

                    // Optional "KEY value" lines giving border bounds; keys are matched by
                    // Contains.
                    string strBoundsFile = m_strWorkDir + C_SHAPE_FILE_FOLDER + m_strMapName + "\\FileFbdrBounds.txt";
                    if (File.Exists(strBoundsFile))
                    {
                        using (StreamReader boundsReader = File.OpenText(strBoundsFile))
                        {
                            string sLine;
                            while ((sLine = boundsReader.ReadLine()) != null)
                            {
                                char[] delimiters = new char[] { ' ' };
                                string[] strValues = sLine.Split(delimiters);
                                // Lines with fewer than two tokens are ignored, and a value that
                                // TryParse cannot read leaves that bound at 0.
                                if (strValues.Length >= 2)
                                {
                                    string strKey = strValues[0];
                                    string strValue = strValues[1];

                                    if (strKey.Contains("FINALBORDER_BOUNDS_MINX"))
                                        double.TryParse(strValue, out dMinX);
                                    if (strKey.Contains("FINALBORDER_BOUNDS_MINY"))
                                        double.TryParse(strValue, out dMinY);
                                    if (strKey.Contains("FINALBORDER_BOUNDS_MAXX"))
                                        double.TryParse(strValue, out dMaxX);
                                    if (strKey.Contains("FINALBORDER_BOUNDS_MAXY"))
                                        double.TryParse(strValue, out dMaxY);
                                }
                            }
                        }
                    }

                    // The boundary layer's dataset extent becomes the first view extent.
                    IGeoDataset pGeoDataset = m_pMapBound.FeatureClass as IGeoDataset;
                    IEnvelope pBoundExtent = pGeoDataset.Extent;

                    // Spatial references are compared by name. When they differ, a clone is
                    // projected so that the feature class's own extent object is not changed.
                    if (pBoundExtent.SpatialReference.Name != pMap.SpatialReference.Name)
                    {
                        IClone pClone = pBoundExtent as IClone;
                        IGeometry pGeometry = pClone.Clone() as IGeometry;
                        pGeometry.Project(pMap.SpatialReference);
                        IEnvelope pProjectedExtent = pGeometry.Envelope;
                        // With asRatio true the envelope grows about its centre: a width of 100
                        // becomes 110, adding 5 on each side.
                        pProjectedExtent.Expand(1.1, 1.1, true);
                        pActiveView.Extent = pProjectedExtent;
                    }
                    else
                    {
                        pActiveView.Extent = pBoundExtent;
                    }

                    // The border bounds override the boundary extent only when MinX is non-zero,
                    // so a genuine MinX of exactly 0 is treated as absent.
                    if (dMinX != 0)
                    {
                        IEnvelope pBorderExtent = pActiveView.FullExtent;
                        pBorderExtent.XMin = dMinX;
                        pBorderExtent.YMin = dMinY;
                        pBorderExtent.XMax = dMaxX;
                        pBorderExtent.YMax = dMaxY;
                        // For example, X bounds of 1000 and 2000 (width 1000) expand by 20% to 900
                        // and 2100; Y is handled the same way.
                        pBorderExtent.Expand(1.2, 1.2, true);
                        pActiveView.Extent = pBorderExtent;
                    }
                }

                if (pSettings != null)
                {
                    // Uses the MapScale of the settings last populated during the layer pass: a
                    // MapScale of 2000 gives a reference scale of 24000.
                    pActiveView.FocusMap.ReferenceScale = pSettings.MapScale * 12;
                }

                pActiveView.Refresh();

                // The document is saved with relative data paths and a thumbnail. The relative
                // paths keep the .mxd pointing to its Shapefiles_ folder when the two are moved
                // together.
                pMappingDoc.SetActiveView(pActiveView);
                pMappingDoc.Save(true, true);

                pMappingDoc.Close();

            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            catch (COMException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            if (bOpenMXD)
            {
                // Starting the .mxd path with shell execute (the .NET Framework default) opens it
                // in whatever program is associated with .mxd files.
                Process ps = new Process();
                ps.StartInfo.FileName = m_strMXD;
                ps.Start();
            }
            else
            {
                System.Diagnostics.ProcessStartInfo startinfo =
                    new System.Diagnostics.ProcessStartInfo();

                // The folder path is quoted so that work paths containing spaces, such as "...\MXD
                // Files", reach Explorer as one argument.
                startinfo.FileName = "explorer.exe";

                // Open the output folder
                startinfo.Arguments = "\"" + m_strWorkDir + "\"";

                System.Diagnostics.Process.Start(startinfo);
            }

            return true;
        }

        /// <summary>
        /// Immutable source/target folder pair: both values are set once in the constructor and
        /// have private setters.
        /// </summary>
        public class Folders
        {
            public string Source { get; private set; }
            public string Target { get; private set; }

            public Folders(string source, string target)
            {
                Source = source;
                Target = target;
            }
        }

        /// <summary>
        /// Copies a folder's files, overwriting existing targets, and when copySubDirs is true
        /// recurses into each subfolder with the same flag. The destination folders are created as
        /// needed.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            // The error message includes the source path so a caller can report which folder was
            // missing.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // true overwrites any file already at the destination.
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Mirrors a whole tree: first every subfolder, then every file, at any depth. Target paths
        /// are formed by replacing the source text with the target text, for example source "A\S",
        /// file "A\S\x.shp", target "B\T" gives "B\T\x.shp". Errors are shown and then rethrown.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            try
            {
                if (!Directory.Exists(target))
                {
                    Directory.CreateDirectory(target);
                }

                // Creating all folders first ensures each file's destination folder exists before
                // the copy loop.
                foreach (string strDir in Directory.GetDirectories(source, "*", SearchOption.AllDirectories))
                {
                    Directory.CreateDirectory(strDir.Replace(source, target));
                }

                foreach (string strFileName in Directory.GetFiles(source, "*.*", SearchOption.AllDirectories))
                {
                    // Copied without overwrite, so any file already at the target throws;
                    // CopyShapeFolderToIGIS deletes the target folder beforehand for this reason.
                    File.Copy(strFileName, strFileName.Replace(source, target));
                }
            }
            catch (Exception e)
            {
                // The rethrow keeps the original exception, so CopyShapeFolderToIGIS's catch also
                // reports it and returns false.
                MessageBox.Show("CopyDirectory-" + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Copies with the system xcopy. It runs without a shell and captures standard output so
        /// the text can go into the error. A non-zero exit code throws InvalidOperationException
        /// with that output.
        /// </summary>
        public void CopyFolder(string source, string destination)
        {
            var xcopyPath = Environment.GetEnvironmentVariable("WINDIR") + @"\System32\xcopy.exe";
            var info = new ProcessStartInfo(xcopyPath);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // Both paths are quoted to survive spaces, and /Y suppresses the overwrite prompt so
            // the process never waits for input.
            string strEnd = @"""{0}""  ""{1}""  /Y";
            info.Arguments = string.Format(strEnd, source, destination);
            var process = Process.Start(info);

            // Standard output is read to the end before WaitForExit, so a full output pipe cannot
            // block xcopy while this thread waits.
            var result = process.StandardOutput.ReadToEnd();

            process.WaitForExit();

            if (process.ExitCode != 0)
            {
                throw new InvalidOperationException(string.Format("Failed to copy {0} to {1}: {2}", source, destination, result));
            }
        }

        /// <summary>
        /// Set while AddShapeFileToMap runs and read afterwards in CreateMXDFile to set the view
        /// extent; it stays null when no MapBound shapefile exists.
        /// </summary>
        IFeatureLayer m_pMapBound = null;

        private void GetTextColor(EgSettings pSettings, string strPost, string strUset, EgMxdCommon.E_EG_LAYER eLayer, ref IRgbColor rgbColor)
        {
        }

        /// <summary>
        /// Reads lease text colour, height and placement for keyword strPost using the first
        /// LEASE_TEXT_LOCATION entry. Settings keys have the form strPost\entry\NAME, for example
        /// "P\D\TEXT_COLOR". When the list is empty, all three ref values keep what the caller
        /// passed.
        /// </summary>
        private void GetLeaseTextPositionColorHeight(EgSettings pSettings, string strPost, string strUset, ref string strTextPlace, ref IRgbColor rgbColor, ref double textHeight)
        {
            List<string> listLeaseTextLocation;
            listLeaseTextLocation = new List<string>();

            //Get the list of setting properties from lease text location

            pSettings.GetListString("LEASE_TEXT_LOCATION", strPost, listLeaseTextLocation);

            if (listLeaseTextLocation.Count > 0)
            {
                // Only the first configured entry supplies the settings path; the remaining
                // entries are not consulted.
                string strData = listLeaseTextLocation[0];

                string strValue = "";
                int nValue = 0;

                //Setup the string name to read the lease text details from text setting file

                if (!pSettings.ReadMapSettings(strPost + "\\" + strData + "\\TEXT_COLOR", ref strValue))
                {
                    // A missing colour setting falls back to colour index 1.
                    nValue = 1;
                }
                else
                {
                    // For example, "12" gives 12, "12abc" gives 12, and "abc" gives 0, which is
                    // then raised to 1.
                    nValue = atoi(strValue);//Convert the string value to integer
                    if (nValue == 0)
                    {
                        nValue = 1;
                    }
                }

                // The colour index is turned into an RGB colour and replaces the caller's colour
                // object.
                rgbColor = EgLayerColor.GetRGBColor(nValue);//Get the lease property color
                //Get the lease property text height

                if (!pSettings.ReadMapSettings(strPost + "\\" + strData + "\\TEXT_HEIGHT", ref strValue))
                {
                    textHeight = 0.2;
                }
                else
                {
                    // A value TryParse cannot read sets the height to 0; only a missing setting
                    // gives 0.2.
                    double.TryParse(strValue, out textHeight);
                }

                string strUpDown = "";

                // Missing vertical and horizontal positions default to TOP and CENTER.
                if (!pSettings.ReadMapSettings(strPost + "\\" + strData + "\\LEASE_PROP_BLOCK_VER_LOC", ref strUpDown))
                {
                    strUpDown = "TOP";
                }

                string strLeftRight = "";

                if (!pSettings.ReadMapSettings(strPost + "\\" + strData + "\\LEASE_PROP_BLOCK_HOR_LOC", ref strLeftRight))
                {
                    strLeftRight = "CENTER";
                }


                // Maps the two settings to one placement name; the string matches are exact and
                // case-sensitive.
                if (strUpDown == "TOP" && strLeftRight == "LEFT")
                {
                    strTextPlace = "TOP_LEFT";
                    return;
                }
                else if (strUpDown == "TOP" && strLeftRight == "CENTER")
                {
                    strTextPlace = "TOP_CENTER";
                    return;
                }
                else if (strUpDown == "TOP" && strLeftRight == "RIGHT")
                {
                    strTextPlace = "TOP_RIGHT";
                    return;
                }
                else if (strUpDown == "BOTTOM" && strLeftRight == "LEFT")
                {
                    strTextPlace = "BOTTOM_LEFT";
                    return;
                }
                else if (strUpDown == "BOTTOM" && strLeftRight == "CENTER")
                {
                    strTextPlace = "BOTTOM_CENTER";
                    return;
                }
                else if (strUpDown == "BOTTOM" && strLeftRight == "RIGHT")
                {
                    strTextPlace = "BOTTOM_RIGHT";
                    return;
                }
                else
                {
                    // Any other pair of values, such as "MIDDLE", falls back to TOP_CENTER.
                    strTextPlace = "TOP_CENTER";
                }
            }
        }

        /// <summary>
        /// Styles a line layer from its "_LineColor" settings. A positive line type gets a dashed
        /// cartographic symbol in place of the renderer's symbol; otherwise the existing simple
        /// line is recoloured and resized. It returns false, after a message, when neither could be
        /// applied.
        /// </summary>
        private bool AssignLayerPropertyForPolyline(IGeoFeatureLayer geoFeatureLayer, string strFileName)
        {
            int nLineType = 1;
            int nLineWidth = 1;
            bool bDone = true;

            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)geoFeatureLayer.Renderer;

            IRgbColor rgbColor = new RgbColorClass();
            // Colour, line type and weight are all read under the "_LineColor" key.
            m_layerColor.GetLayerColor(strFileName + "_LineColor", rgbColor);

            m_layerColor.GetLineType(strFileName + "_LineColor", out nLineType);
            m_layerColor.GetLineWeight(strFileName + "_LineColor", out nLineWidth);
            // The stored weight is raised by one, so a weight of 0 draws 1 wide and 2 draws 3
            // wide.
            nLineWidth++;
            // Types 1 to 4 select the dash patterns in CreateCartographicLineSymbol; 0 or below
            // keeps a solid simple line.
            if (nLineType > 0)
            {
                ICartographicLineSymbol pLineSymbol = CreateCartographicLineSymbol(rgbColor, nLineType, nLineWidth);

                if (pLineSymbol != null)
                {
                    pSimpleRenderer.Symbol = (ISymbol)pLineSymbol;
                }
                else
                {
                    bDone = false;
                    MessageBox.Show(strFileName + "- null Symbol");
                }
            }
            else
            {
                // Reached only for non-positive types; a renderer symbol that is not a simple line
                // is left alone and reported.
                ISimpleLineSymbol pLineSymbol = pSimpleRenderer.Symbol as ISimpleLineSymbol;
                if (pLineSymbol != null)
                {
                    pLineSymbol.Color = rgbColor;
                    pLineSymbol.Width = nLineWidth;
                }
                else
                {
                    bDone = false;
                    MessageBox.Show(strFileName + "- null Symbol");
                }
            }

            return bDone;
        }

        /// <summary>
        /// Sets up a text layer: the renderer draws a near-invisible text symbol and a label class
        /// shows the expression. The placement comes from two justification codes read as
        /// characters. Vertical 'o' means on, 'a' means above, and anything else means below;
        /// horizontal 'c' is centre, 'l' places text to the right of the point, and anything else
        /// to the left.
        /// </summary>
        private bool AssignLayerPropertyForText(IGeoFeatureLayer geoFeatureLayer, IFeatureLayer pLayer, string strFileName, string strExpression, string strLabelClassName)
        {
            bool bDone = true;

            EgLayerLabel layerLabel = new EgLayerLabel();
            EgMxdCommon.E_POINT_PLACE ePointPlace = EgMxdCommon.E_POINT_PLACE.eCenterLeft;


            int nFontSize = 8;
            int nHorzJustify = 0;
            int nVertJustify = 0;
            char chHorzJustify = 'c';
            char chVertJustify = 'o';

            // The "_LineColor" entry supplies the font size, both justification codes and the text
            // colour.
            m_layerColor.GetFontSize(strFileName + "_LineColor", out nFontSize);
            layerLabel.TextSize = nFontSize;


            m_layerColor.GetHorzJustify(strFileName + "_LineColor", out nHorzJustify);
            m_layerColor.GetVertJustify(strFileName + "_LineColor", out nVertJustify);
            // The integer codes are character values, so 97 reads as 'a' and 108 as 'l', which
            // together give eAboveRight.
            chHorzJustify = (char)nHorzJustify;
            chVertJustify = (char)nVertJustify;

            // With vertical 'o', horizontal 'c' puts the text on the point itself; 'l' puts it to
            // the right of the point, and any other value to the left.
            if (chVertJustify == 'o')
            {
                if (chHorzJustify == 'c')
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eOnTopPoint;
                }
                else if (chHorzJustify == 'l')
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eCenterRight;
                }
                else
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eCenterLeft;
                }
            }
            else if (chVertJustify == 'a')
            {
                // The same horizontal mapping applies with the text above the point.
                if (chHorzJustify == 'c')
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
                }
                else if (chHorzJustify == 'l')
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eAboveRight;
                }
                else
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eAboveLeft;
                }
            }
            else
            {
                // Any vertical code other than 'o' or 'a' places the text below the point.
                if (chHorzJustify == 'c')
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eBelowCenter;
                }
                else if (chHorzJustify == 'l')
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eBelowRight;
                }
                else
                {
                    ePointPlace = EgMxdCommon.E_POINT_PLACE.eBelowLeft;
                }
            }

            layerLabel.PointPlacement = ePointPlace;


            RgbColor pRgbColor = new RgbColorClass();
            // The label colour comes from the file's "_LineColor" entry.
            m_layerColor.GetLayerColor(strFileName + "_LineColor", pRgbColor);
            layerLabel.SetTextColor(pRgbColor.Red, pRgbColor.Green, pRgbColor.Blue);

            ITextSymbol pTextSymbol = new TextSymbolClass();
            pTextSymbol.Text = strExpression;

            // Keep the symbol text itself practically invisible
            pTextSymbol.Size = 0.001;

            // Apply default text symbol
            ISimpleRenderer pSimpleRenderer = (ISimpleRenderer)geoFeatureLayer.Renderer;
            pSimpleRenderer.Symbol = (ISymbol)pTextSymbol;

            // The visible text comes from this label class, built from strExpression with the
            // placement, size and colour chosen above.
            layerLabel.SetLayerColorAndAnnotation(pLayer, EgMxdCommon.E_GRAPHICS_TYPE.ePoint, strExpression, strLabelClassName, 0);

            return bDone;
        }

        /// <summary>
        /// Builds a cartographic line of the given colour and width whose dash template depends on
        /// lineType. A null colour returns null, which the caller reports as a null symbol.
        /// </summary>
        public ICartographicLineSymbol CreateCartographicLineSymbol(IRgbColor rgbColor, int lineType, int lineWidth)
        {
            //Check if the rgbColor is null
            if (rgbColor == null)
            {
                return null;
            }

            // The line properties view of the same symbol carries its offset and dash template.
            ICartographicLineSymbol pCartographicLineSymbol = new CartographicLineSymbolClass();
            ILineProperties pLineProperties = pCartographicLineSymbol as ILineProperties;
            pLineProperties.Offset = 0;

            //Create a template with custom line pattern for cartographic Line Symbol
            ITemplate pTemplate = new TemplateClass();
            // Pattern values are multiples of Interval, so with 1 they are used as they stand.
            pTemplate.Interval = 1;
            //Create Line pattern elements
            double[] PharseArray1 = { 4, 4 };
            // Each array lists mark/gap pairs. For type 3, a mark of 4, gap 2, mark 2, gap 2
            // repeats along the line; type 1 gives even 4/4 dashes.
            double[] PharseArray2 = { 2, 2 };
            double[] PharseArray3 = { 4, 2, 2, 2 };
            double[] PharseArray4 = { 4, 2, 2, 2, 2, 2 };

            //Symbologize the Line to desired Line pattern based on the Phrase Array
            if (lineType == 1)
            {
                // The loops step by two and read index i+1, so each pattern array must have an
                // even length.
                for (int i = 0; i < PharseArray1.Length; i = i + 2)
                    pTemplate.AddPatternElement(PharseArray1[i], PharseArray1[i + 1]);
            }
            if (lineType == 2)
            {
                for (int i = 0; i < PharseArray2.Length; i = i + 2)
                    pTemplate.AddPatternElement(PharseArray2[i], PharseArray2[i + 1]);
            }
            if (lineType == 3)
            {
                for (int i = 0; i < PharseArray3.Length; i = i + 2)
                    pTemplate.AddPatternElement(PharseArray3[i], PharseArray3[i + 1]);
            }
            if (lineType == 4)
            {
                for (int i = 0; i < PharseArray4.Length; i = i + 2)
                    pTemplate.AddPatternElement(PharseArray4[i], PharseArray4[i + 1]);
            }

            // Line types outside 1 to 4 reach here with a template that holds no pattern elements.
            pLineProperties.Template = pTemplate;
            pCartographicLineSymbol.Width = lineWidth;
            // Butt caps end each dash exactly at its pattern length, and bevel joins cut corners
            // flat.
            pCartographicLineSymbol.Cap = esriLineCapStyle.esriLCSButt;
            pCartographicLineSymbol.Join = esriLineJoinStyle.esriLJSBevel;
            pCartographicLineSymbol.Color = rgbColor;

            return pCartographicLineSymbol;
        }
    }
}
