/*
 * Builds label settings for feature layers through the ArcGIS label engine. An instance holds a
 * text size, a text color and a point placement that the public setters change.
 * SetLayerColorAndAnnotation or SetLayerColorAndAnnotationFb then replaces a layer's annotation
 * classes with one class built from those current values, choosing point or polygon placement by
 * geometry type. The setters must therefore be called before the layer is configured.
 * GetTickmarkLabelParam is a separate static helper that picks marker size, label expression and
 * placement for tick-mark layers from their file names.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ExportToMXD
{
    /// <summary>
    /// class used to layer label on map 
    /// </summary>
    class EgLayerLabel
    {
        public EgLayerLabel()
        {
            // New labels start white at size 8 until the setters change them.
            EgMxdCommon.SetRGBColor(255, 255, 255, m_TextColor);
            m_TextSize = 8;
        }

        public int TextSize
        {
            get { return m_TextSize; }
            set { m_TextSize = value; }
        }

        /// <summary>
        /// Set text color for the label
        /// </summary>
        /// <param name="red"></param>
        /// <param name="green"></param>
        /// <param name="blue"></param>
        public void SetTextColor(int red, int green, int blue)
        {
            // Changes the components of the one color object that every later text symbol from
            // this instance is given.
            EgMxdCommon.SetRGBColor(red, green, blue, m_TextColor);
        }

        /// <summary>
        /// Read only when a point class is built; polygon labels ignore it.
        /// </summary>
        public EgMxdCommon.E_POINT_PLACE PointPlacement
        {
            get { return m_ePointPlacement; }
            set { m_ePointPlacement = value; }
        }

        /// <summary>
        /// Create and define layer annotation properties
        /// </summary>
        /// <param name="eType"></param>
        /// <param name="strExpression"></param>
        /// <param name="strClassName"></param>
        /// <param name="nMinScale"></param>
        /// <returns></returns>
        private IAnnotateLayerProperties CreateAndDefineAnnoLayerProps(EgMxdCommon.E_GRAPHICS_TYPE eType, string strExpression, string strClassName, int nMinScale)
        {
            // Only point and polygon types get a class; any other type returns null, and
            // AddLabelToLayer then leaves the layer with no annotation classes.
            if (eType == EgMxdCommon.E_GRAPHICS_TYPE.ePoint)
            {
                return CreateAndDefinePointAnnoLayerProps(strExpression, strClassName, nMinScale);
            }
            else if (eType == EgMxdCommon.E_GRAPHICS_TYPE.ePolygon)
            {
                return CreateAndDefinePolygonAnnoLayerProps(strExpression, strClassName, nMinScale);
            }
            return null;
        }

        /// <summary>
        /// Create and define annotation properties for a polygon layer
        /// </summary>
        /// <param name="strExpression"></param>
        /// <param name="strClassName"></param>
        /// <param name="nMinScale"></param>
        /// <returns></returns>
        private IAnnotateLayerProperties CreateAndDefinePolygonAnnoLayerProps(string strExpression, string strClassName, int nMinScale)
        {
            // Polygon labels are placed one per shape, kept horizontal, in the current text size
            // and color.
            IBasicOverposterLayerProperties4 basicOverposterLayerProperties = new BasicOverposterLayerPropertiesClass();

            basicOverposterLayerProperties.NumLabelsOption = esriBasicNumLabelsOption.esriOneLabelPerShape;
            basicOverposterLayerProperties.FeatureType = esriBasicOverposterFeatureType.esriOverposterPolygon;
            basicOverposterLayerProperties.PolygonPlacementMethod = esriOverposterPolygonPlacementMethod.esriAlwaysHorizontal;

            ILabelEngineLayerProperties labelEngineLayerProperties = new LabelEngineLayerPropertiesClass();
            labelEngineLayerProperties.BasicOverposterLayerProperties = basicOverposterLayerProperties;
            labelEngineLayerProperties.Expression = strExpression;

            ITextSymbol pTextSymbol = new TextSymbolClass();
            pTextSymbol.Size = m_TextSize;
            pTextSymbol.Color = m_TextColor;
            labelEngineLayerProperties.Symbol = pTextSymbol;

            IAnnotateLayerProperties annotateLayerProperties = labelEngineLayerProperties as IAnnotateLayerProperties;
            // Unlike the point case, the minimum scale is assigned even when it is 0.
            annotateLayerProperties.AnnotationMinimumScale = nMinScale;
            annotateLayerProperties.Class = strClassName;
            return annotateLayerProperties;
        }

        /// <summary>
        /// Create and define annotation properties for a point layer
        /// </summary>
        /// <param name="strExpression"></param>
        /// <param name="strClassName"></param>
        /// <param name="nMinScale"></param>
        /// <returns></returns>
        private IAnnotateLayerProperties CreateAndDefinePointAnnoLayerProps(string strExpression, string strClassName, int nMinScale)
        {
            IBasicOverposterLayerProperties4 basicOverposterLayerProperties = new BasicOverposterLayerPropertiesClass();
            basicOverposterLayerProperties.NumLabelsOption = esriBasicNumLabelsOption.esriOneLabelPerShape;
            basicOverposterLayerProperties.FeatureType = esriBasicOverposterFeatureType.esriOverposterPoint;
            // eOnTopPoint centers the label on the point; any other value places it around the
            // point using the priorities below.
            if (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eOnTopPoint)
            {
                basicOverposterLayerProperties.PointPlacementOnTop = true;
            }
            else
            {
                basicOverposterLayerProperties.PointPlacementOnTop = false;
                basicOverposterLayerProperties.PointPlacementMethod = esriOverposterPointPlacementMethod.esriAroundPoint;
                IPointPlacementPriorities pointPlacementPriorities = new PointPlacementPrioritiesClass();
                // Only the chosen position gets priority 1 and the other seven get 0, so only that
                // position is offered; eCenterLeft, for example, puts labels to the left of the
                // point.
                pointPlacementPriorities.AboveCenter = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eAboveCenter) ? 1 : 0;
                pointPlacementPriorities.AboveLeft = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eAboveLeft) ? 1 : 0;
                pointPlacementPriorities.AboveRight = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eAboveRight) ? 1 : 0;
                pointPlacementPriorities.BelowLeft = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eBelowLeft) ? 1 : 0;
                pointPlacementPriorities.BelowRight = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eBelowRight) ? 1 : 0;
                pointPlacementPriorities.CenterLeft = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eCenterLeft) ? 1 : 0;
                pointPlacementPriorities.CenterRight = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eCenterRight) ? 1 : 0;
                pointPlacementPriorities.BelowCenter = (m_ePointPlacement == EgMxdCommon.E_POINT_PLACE.eBelowCenter) ? 1 : 0;
                basicOverposterLayerProperties.PointPlacementPriorities = pointPlacementPriorities;
            }

            ILabelEngineLayerProperties layerProps = new LabelEngineLayerPropertiesClass();
            layerProps.BasicOverposterLayerProperties = basicOverposterLayerProperties;
            layerProps.Expression = strExpression;

            ITextSymbol pTextSymbol = new TextSymbolClass();
            pTextSymbol.Size = m_TextSize;
            pTextSymbol.Color = m_TextColor;
            layerProps.Symbol = pTextSymbol;

            // Classes whose names contain one of these six case-sensitive substrings get low label
            // weight and no feature weight. TagUnplaced is then switched off on the same
            // overposter object through its IOverposterLayerProperties2 interface.
            if ((strClassName.Contains("projection_text")) || (strClassName.Contains("scale_text")) || (strClassName.Contains("titleblock_text")) || (strClassName.Contains("legend_text"))
                || (strClassName.Contains("graphic_text")) || (strClassName.Contains("fbdr_text")))
            {
                layerProps.BasicOverposterLayerProperties.LabelWeight = esriBasicOverposterWeight.esriLowWeight;
                layerProps.BasicOverposterLayerProperties.FeatureWeight = esriBasicOverposterWeight.esriNoWeight;
                layerProps.BasicOverposterLayerProperties.FeatureType = esriBasicOverposterFeatureType.esriOverposterPoint;
                IOverposterLayerProperties2 op2 = new BasicOverposterLayerPropertiesClass();
                op2 = layerProps.BasicOverposterLayerProperties as IOverposterLayerProperties2;
                op2.TagUnplaced = false;
            }
            
            IAnnotateLayerProperties pAnnoLayerProps = layerProps as IAnnotateLayerProperties;
            pAnnoLayerProps.Class = strClassName;
            // A minimum scale of 0 leaves the property at its default instead of assigning it.
            if (nMinScale != 0)
            {
                pAnnoLayerProps.AnnotationMinimumScale = nMinScale;
            }
            return pAnnoLayerProps;
        }

        /// <summary>
        /// Add a label for a layer
        /// </summary>
        /// <param name="Featlyr"></param>
        /// <param name="eType"></param>
        /// <param name="strExpression"></param>
        /// <param name="strClassName"></param>
        /// <param name="nMinScale"></param>
        private void AddLabelToLayer(IFeatureLayer Featlyr, EgMxdCommon.E_GRAPHICS_TYPE eType, string strExpression, string strClassName, int nMinScale, bool bDisplayAnno = true)
        {
            // The layer must implement IGeoFeatureLayer. Its existing annotation classes are
            // removed first, so afterwards it holds exactly the one new class, or none when the
            // type is unsupported.
            IGeoFeatureLayer geoFLyr = Featlyr as IGeoFeatureLayer;
            IAnnotateLayerPropertiesCollection annoLProps = geoFLyr.AnnotationProperties;
            annoLProps.Clear();

            IAnnotateLayerProperties annoProps = CreateAndDefineAnnoLayerProps(eType, strExpression, strClassName, nMinScale);
            if( annoProps != null )
            {
                annoLProps.Add(annoProps);
                // Display is switched only when a class was added.
                geoFLyr.DisplayAnnotation = bDisplayAnno;
            }
        }

        /// <summary>
        /// Set layer color and annotation
        /// </summary>
        /// <param name="pLayer"></param>
        /// <param name="eType"></param>
        /// <param name="strExpression"></param>
        /// <param name="strClassName"></param>
        /// <param name="nMinScale"></param>
        public void SetLayerColorAndAnnotation(IFeatureLayer pLayer, EgMxdCommon.E_GRAPHICS_TYPE eType, 
                                    string strExpression, string strClassName, int nMinScale)
        {
            // Turns annotation display on, then adds a class whose labels are visible.
            IGeoFeatureLayer geoFeatureLayer = pLayer as IGeoFeatureLayer;
            geoFeatureLayer.DisplayAnnotation = true;

            AddLabelToLayer(pLayer, eType, strExpression, strClassName, nMinScale);
        }

        /// <summary>
        /// No label for these layers, they are too small
        /// </summary>
        /// <param name="pLayer"></param>
        /// <param name="eType"></param>
        /// <param name="strExpression"></param>
        /// <param name="strClassName"></param>
        /// <param name="nMinScale"></param>
        public void SetLayerColorAndAnnotationFb(IFeatureLayer pLayer, EgMxdCommon.E_GRAPHICS_TYPE eType,
                                    string strExpression, string strClassName, int nMinScale)
        {
            // Defines the same label class as SetLayerColorAndAnnotation but leaves annotation
            // display off, so the class is stored with the layer without being drawn.
            IGeoFeatureLayer geoFeatureLayer = pLayer as IGeoFeatureLayer;
            geoFeatureLayer.DisplayAnnotation = false;

            AddLabelToLayer(pLayer, eType, strExpression, strClassName, nMinScale, false);
        }

        /// <summary>
        /// Get label params of a layer according to its class name
        /// </summary>
        /// <param name="strFilename"></param>
        /// <param name="nSymbolSize"></param>
        /// <param name="bTextLabel"></param>
        /// <param name="strExpression"></param>
        /// <param name="ePlacement"></param>
        public static void GetTickmarkLabelParam(string strFilename, ref int nSymbolSize, ref bool bTextLabel, 
                                                    ref string strExpression, ref EgMxdCommon.E_POINT_PLACE ePlacement)
        {
            // All four outputs are overwritten whatever the caller passed in. They start as size
            // 4, no text label, expression "[]" and above-center placement, and are then refined
            // by name.
            nSymbolSize = 4;
            bTextLabel = false;
            strExpression = "[]";
            ePlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
            // XY tick names keep size 4, while latitude/longitude and corner names get 8; all
            // matching is case-sensitive.
            if ((strFilename.Contains("CenterTickXY")) || (strFilename.Contains("LeftTickXY"))||(strFilename.Contains("RightTickXY")) ||
                (strFilename.Contains("TopTickXY")) || (strFilename.Contains("BottomTickXY")))
            {
                nSymbolSize = 4;
            }
            else if ((strFilename.Contains("CenterTickLL")) || (strFilename.Contains("LeftTickLL")) || (strFilename.Contains("RightTickLL")) ||
                (strFilename.Contains("TopTickLL")) || (strFilename.Contains("BottomTickLL"))  || (strFilename.Contains("CornerTickLat")) ||
                 (strFilename.Contains("CornerTickLon")))
            {
                nSymbolSize = 8;
            }
            // Only six name patterns get a label, and the first match in this chain wins.
            // "LeftTickXY" yields size 4 with "[TickY]" at center-left, while "CenterTickXY" keeps
            // bTextLabel false and "[]".
            if (strFilename.Contains("TopTickXY"))
            {
                bTextLabel = true;
                strExpression = "[TickX]";
                ePlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
            }
            else if (strFilename.Contains("LeftTickXY"))
            {
                bTextLabel = true;
                strExpression = "[TickY]";
                ePlacement = EgMxdCommon.E_POINT_PLACE.eCenterLeft;
            }
            else if (strFilename.Contains("RightTickLL"))
            {
                bTextLabel = true;
                strExpression = "[TickLat]";
                ePlacement = EgMxdCommon.E_POINT_PLACE.eCenterRight;
            }
            else if (strFilename.Contains("BottomTickLL"))
            {
                bTextLabel = true;
                strExpression = "[TickLon]";
                ePlacement = EgMxdCommon.E_POINT_PLACE.eBelowCenter;
            }
            else if (strFilename.Contains("CornerTickLat"))
            {
                bTextLabel = true;
                strExpression = "[TickLat]";
                ePlacement = EgMxdCommon.E_POINT_PLACE.eAboveCenter;
            }
            else if (strFilename.Contains("CornerTickLon"))
            {
                bTextLabel = true;
                strExpression = "[TickLon]";
                ePlacement = EgMxdCommon.E_POINT_PLACE.eBelowCenter;
            }
        }
        /// <summary>
        /// Color object handed to each text symbol; SetTextColor changes its components in place.
        /// </summary>
        private IRgbColor m_TextColor = new RgbColorClass();
        /// <summary>
        /// Holds the enum's zero value until PointPlacement is set.
        /// </summary>
        private EgMxdCommon.E_POINT_PLACE m_ePointPlacement;
        private int m_TextSize;
    }
}
