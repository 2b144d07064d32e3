/*
 * Builds a fixed drawing order for map layers when constructed. The constructor walks a
 * hand-written sequence. Each SetLayerOrder call maps the next position number to one
 * EgMxdCommon.E_EG_LAYER member in the public m_dicLayerOrder dictionary, which is the class's
 * only output.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;




namespace ExportToMXD
{
    class EgDispOrder
    {
        /// <summary>
        /// This class will have array of items which shows the layer order for the generated ME.
        /// </summary>
        /// 

       public Dictionary<int, EgMxdCommon.E_EG_LAYER> m_dicLayerOrder;

        /// <summary>
        /// ii is post-incremented, so positions run consecutively from 0: eTICKMARKS is 0, eLEASES
        /// is 1, and eFINALBORDER is last at 48, giving 49 entries. Inserting or removing a line
        /// shifts every later position by one.
        /// </summary>
        public EgDispOrder()
        {
            m_dicLayerOrder = new Dictionary<int, EgMxdCommon.E_EG_LAYER>();


            int ii = 0;
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eTICKMARKS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eLEASES);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eFIELDBLK);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eFIELD);
            // Sand gets position 4 and reservoir gets 5. The note below relies on reservoir coming
            // after sand, so keep that order when editing.
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSAND);

            // reservior must be below sands
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eRESERVOIR);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePLAY);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePOOL);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSHOTPOINTS3D);

           


            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eLESSEE);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eLEASEOPT);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eLEASEPRO);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eBID);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePLATFORMS);


            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eLEASEBLOCKS);


            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePROSPECT);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eUNIT);






            // Layers in the enum that never appear in this sequence, such as eONSHORELEASES,
            // eWELLBHP, eWELLTEST, eITOPS_WELL and eALL_LAYERS, get no position at all.
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLDIRECT);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLPRO);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLCMP);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLVELOCITY);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLTOPS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWELLLOGS);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePIPELINES);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSHOTPOINTS2D);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eTHREEMILES);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.e8GLINES);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSHORELINES);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eFAIRWAYS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eCONCESSIONS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eLTI);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePLANAREA);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eWATERDEPTHS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eCOUNTYLINE);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSTATELINE);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eTWNSEC);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSRVABS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eCULTURE);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eTEMPLATE);

            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eAPD);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.ePLANS);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eSCOUT);


            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eEXTERNAL);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eEXTERNALSHP);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eEXTERNALDXF);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eEXTERNALLM);
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eCUSTOM);

            // Added last, so eFINALBORDER holds the largest position.
            SetLayerOrder(ii++, EgMxdCommon.E_EG_LAYER.eFINALBORDER);

          


            



        }
        // add in decreasing order from list box (from top list box value is higher)
        // the list box in View 1, View 2 and View 3 are organized in descending order in terms of priority.
        // now the display priority are consistence when create multiple views.

        void SetLayerOrder(int nOrder, EgMxdCommon.E_EG_LAYER eLayer)
        {
            // The indexer is used, so repeating a position overwrites the earlier layer instead of
            // throwing, and nothing stops one layer from getting two positions. The dictionary is
            // keyed by position, so finding a layer's position means scanning its values.
            m_dicLayerOrder[nOrder] = eLayer;
        }

        

     
    }
}
