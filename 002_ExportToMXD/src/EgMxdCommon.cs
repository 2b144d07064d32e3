/*
 * Shared ArcObjects colour helpers, the enums that number map layers, graphic kinds and label
 * placements, and the string keys used for placement, text and colour entries in settings.
 * PlatformInvokeUSER32 exposes the Win32 GetDesktopWindow call, which returns the desktop window's
 * handle.
 */
using System;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;

using System.Runtime.InteropServices; //for PlatformInvokeUSER32

namespace ExportToMXD
{
    public class PlatformInvokeUSER32
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr GetDesktopWindow();
    
    }
    class EgMxdCommon
    {
        #region Constant Variables
        /// <summary>
        /// Creates a new COM RgbColor on each call, so every caller owns its own instance. The
        /// channels are set as given, with Windows dithering turned on.
        /// </summary>
        public static IRgbColor GetRGBColor(int red, int green, int blue)
        {
            IRgbColor rgbColor = new RgbColorClass();
            
            rgbColor.Red = red;
            rgbColor.Green = green;
            rgbColor.Blue = blue;
            rgbColor.UseWindowsDithering = true;

            return rgbColor;
        }

        /// <summary>
        /// Unlike GetRGBColor, this changes the colour object the caller passes in, so anything
        /// else holding that object sees the change.
        /// </summary>
        public static void SetRGBColor(int red, int green, int blue,IRgbColor rgbColor)
        {
          
            rgbColor.Red = red;
            rgbColor.Green = green;
            rgbColor.Blue = blue;
            rgbColor.UseWindowsDithering = true;

           
        }

      


        #region Enumerators
        /// <summary>
        /// Values are fixed and have gaps (1, 9, 11, 12 and others have no member), so code must
        /// not assume consecutive numbers. eBEGIN and eEND bracket the range 0–100, while
        /// eEXTERNAL_SYMBOL lies outside it at 999. EgDispOrder uses these members to set drawing
        /// order.
        /// </summary>
        public enum E_EG_LAYER : int
        {
            eBEGIN = 0,


            eFINALBORDER = 2,

            eLEASEBLOCKS = 3,
            eTHREEMILES = 4,
            e8GLINES = 5,
            eSHORELINES = 6,
            eFAIRWAYS = 7,
            eCONCESSIONS = 8,
            eWATERDEPTHS = 10,


            eLEASES = 13,
            ePIPELINES = 15,
            eSHOTPOINTS2D = 16,
            eCOUNTYLINE = 17,
            eSTATELINE = 18,
            eTWNSEC = 19,
            eSRVABS = 20,
            eCULTURE = 21,
            eONSHORELEASES = 22,

            // Wells
            eWELLS = 25,
            eSHOTPOINTS3D = 26,
            // Prospect
            eFIELD = 28,
            eTEMPLATE = 30,
            eTICKMARKS = 31,
          
        
            eLESSEE = 50,
            eLEASEOPT = 51,
            eLEASEPRO = 52,
            eBID = 53,
            ePROSPECT = 54,
            eUNIT = 55,
            eLTI = 56,
            ePLANAREA = 57,
            eWELLBHP = 58,
            eWELLTEST = 59,
            eWELLDIRECT = 60,
            eWELLPRO = 61,
            eWELLCMP = 62,
            eWELLVELOCITY = 63,
            eWELLTOPS = 64,

            eWELLLOGS = 65,
            ePLATFORMS = 66,
            // Permit
            eAPD = 67,
            ePLANS = 68,
            eSCOUT = 69,

        

            eFIELDBLK = 70,
            eSAND = 71,
            eRESERVOIR = 72,
            ePLAY = 73,
            ePOOL = 74,

            // iT_ops
            eITOPS_WELL = 75,
            eITOPS_TOPS = 76,

            // Custom
            eCUSTOM = 90,
            eEXTERNAL = 91,
            eEXTERNALSHP = 92,
            eEXTERNALDXF = 93,
            eEXTERNALLM = 94,

            eALL_LAYERS = 99,

            eEND = 100,
            eEXTERNAL_SYMBOL=999
        }

        public enum E_GRAPHICS_TYPE : int
        {
            ePoint = 0,
            ePolygon = 1,
            eText = 2,
            ePolyline = 3,

        }
        /// <summary>
        /// Nine label placements relative to a point, numbered 0–8 in a fixed order that is not
        /// geometric, so compare by member rather than by numeric range.
        /// </summary>
        public enum E_POINT_PLACE : int
        {
            eAboveCenter = 0,
            eAboveLeft = 1,
            eAboveRight = 2,
            eBelowLeft = 3,
            eBelowRight = 4,
            eCenterLeft = 5,
            eCenterRight = 6,
            eBelowCenter = 7,
            eOnTopPoint=8,
        }
        #endregion

        /// <summary>
        /// Typographic points per inch: 0.5 inch converts to 36 points, and a 10-point text height
        /// is 10/72 inch.
        /// </summary>
        public const int C_POINTS_PER_INCH = 72;

        public const string C_SET_LEASE_BLK_HOR_LOC = "LEASE_PROP_BLOCK_HOR_LOC";
        public const string C_SET_LEASE_BLK_VER_LOC = "LEASE_PROP_BLOCK_VER_LOC";

        public const string C_SET_TOP_CENTER = "TOP_CENTER";
        public const string C_SET_TOP_RIGHT = "TOP_RIGHT";
        public const string C_SET_TOP_LEFT = "TOP_LEFT";
        public const string C_SET_BOTTOM_CENTER = "BOTTOM_CENTER";
        public const string C_SET_BOTTOM_RIGHT = "BOTTOM_RIGHT";
        public const string C_SET_BOTTOM_LEFT = "BOTTOM_LEFT";
      
        /// <summary>
        /// C_SET_CENTER and C_SET_JUST_CENTER share the string "CENTER", so a value read from
        /// settings matches both.
        /// </summary>
        public const string C_SET_CENTER = "CENTER"; // default

        
        public const string C_SET_JUST_ABOVE = "ABOVE";
        public const string C_SET_JUST_ON = "ON"; // default
        public const string C_SET_JUST_BELOW = "BELOW";
        public const string C_SET_JUST_LEFT = "LEFT";
        public const string C_SET_JUST_CENTER = "CENTER"; // default
        public const string C_SET_JUST_RIGHT = "RIGHT";
        public const string C_SET_JUST_TOP = "TOP"; // default
        public const string C_SET_JUST_BOTTOM = "BOTTOM";


        public const string C_SET_TEXT_COLOR = "TEXT_COLOR";
        public const string C_SET_TEXT_HEIGHT = "TEXT_HEIGHT";
     


 
  
        /// <summary>
        /// Each begins with an underscore, so when appended to another name as a suffix a key X
        /// becomes X_LineColor.
        /// </summary>
        public const string C_TAG_LINE_COLOR = "_LineColor";
        public const string C_TAG_FILL_COLOR = "_FillColor";
        public const string C_TAG_SYMB_COLOR = "_SymbolColor";

       




   
 

        #endregion




    }
}
