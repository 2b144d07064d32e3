/*
 * Keeps a table of ArcGIS marker symbols keyed by well or feature type codes and serves them to
 * renderers. LoadPetroleumSymbol clears the table and refills it from Petroleum.style in the
 * default style folder, mapping style item IDs to one or more codes and coloring each symbol.
 * LoadESRISymbol adds one more code from ESRI.style without clearing, so it must run after
 * LoadPetroleumSymbol for that entry to survive. GetSymbol and AddPetroSymToRenderer read the
 * table afterwards. Because several codes share one symbol object, recoloring through any of them
 * affects them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.AnalysisTools;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace ExportToMXD
{
    /// <summary>
    /// Each instance has its own table, which is empty, and its fallback symbols null, until a load
    /// method runs.
    /// </summary>
    class EgPetroleumSymbol
    {
        /// <summary>
        /// Find symbol for the given well type from a symbol dictionary
        /// </summary>
        /// <param name="strWellType"></param>
        /// <returns></returns>
        public IMarkerSymbol GetSymbol(string strWellType)
        {
            // Keys are matched exactly, case included. An unknown code returns the well-surface
            // symbol for "WELLSURFACE" and the default marker otherwise; both are null if the
            // loaded style had no item with the matching ID. For example, "OIL" gives the ID 6
            // symbol, while "oil" gives the default.
            if (!m_dicPetroSymbol.ContainsKey(strWellType))
            {
                if (strWellType == "WELLSURFACE")
                {
                    return (m_pWellSurface);
                }
                else
                {
                    return (m_pMarkerSymDef);
                }
    
            }
            
            return (m_dicPetroSymbol[strWellType]);            
        }

        /// <summary>
        /// Convert petroleum symbol from Esri style file to Unique Value Renderer
        /// </summary>
        /// <param name="uniqueRenderer"></param>
        /// <param name="listWellType"></param>
        /// <param name="rgbColor"></param>
        public void AddPetroSymToRenderer(IUniqueValueRenderer uniqueRenderer, List<string> listWellType, IRgbColor rgbColor)
        {
            // Adds one renderer value per table key that appears in listWellType, under the
            // heading EgWellType, in dictionary enumeration order; codes in the list with no table
            // entry get no value.
            foreach (KeyValuePair<string, IMarkerSymbol> kvp in m_dicPetroSymbol)
            {
                if (listWellType.Contains(kvp.Key))
                {
                    IMarkerSymbol markerSym = kvp.Value;
                    // Sets the color on the stored symbol itself, so codes sharing that symbol,
                    // and later GetSymbol results, carry the new color too.
                    markerSym.Color = rgbColor;
                    
                    uniqueRenderer.AddValue(kvp.Key, "EgWellType", markerSym as ISymbol);
                }
            }
        }

        /// <summary>
        /// Load symbols from Esri file
        /// </summary>
        public void LoadESRISymbol()
        {
            // Takes only the item with ID 24 in the Marker Symbols class of ESRI.style and stores
            // it as APD. Dictionary.Add throws if APD is already present, so this can run once per
            // table load.
            IStyleGallery pStyleGallery = new StyleGalleryClass();

            for (int i = 0; i < pStyleGallery.ClassCount; i++)
            {
                IStyleGalleryClass2 pSymbolGalleryClass = pStyleGallery.get_Class(i) as IStyleGalleryClass2;

                try
                {
                    // The gallery class is released in the finally block even when loading its
                    // items throws.
                    if (pSymbolGalleryClass is MarkerSymbolStyleGalleryClass)
                    {
                        IEnumStyleGalleryItem pEnumStyleGalleryItem = pStyleGallery.get_Items(pSymbolGalleryClass.Name, "ESRI.style", "");
                        pEnumStyleGalleryItem.Reset();
                        IStyleGalleryItem pStyleGalleryItem = pEnumStyleGalleryItem.Next();

                        // For each StyleGalleryItem that is in the EnumStyleGalleryItem, load it
                        while (pStyleGalleryItem != null)
                        {
                            if (pSymbolGalleryClass.Name == "Marker Symbols")
                            {
                                IMarkerSymbol pMarkerSymbol = pStyleGalleryItem.Item as IMarkerSymbol;
                                if (pStyleGalleryItem.ID == 24)
                                   {
                                       m_dicPetroSymbol.Add("APD", pMarkerSymbol);
                                   }
                             }

                            pStyleGalleryItem = pEnumStyleGalleryItem.Next();
                        }
                        // Enumerators, classes and the gallery are released explicitly so their
                        // COM objects are freed now rather than whenever the garbage collector
                        // runs.
                        if (System.Runtime.InteropServices.Marshal.IsComObject(pEnumStyleGalleryItem)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pEnumStyleGalleryItem);
                    }
                }
                finally
                {
                    if (pSymbolGalleryClass != null && System.Runtime.InteropServices.Marshal.IsComObject(pSymbolGalleryClass))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(pSymbolGalleryClass);
                }
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(pStyleGallery)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pStyleGallery);
        }

        /// <summary>
        /// Load symbols from Esri file
        /// </summary>
        public void LoadPetroleumSymbol(IRgbColor rgbColor)
        {
            // Clearing first lets the table be rebuilt, and it also drops any APD entry added
            // earlier by LoadESRISymbol.
            m_dicPetroSymbol.Clear();

            IStyleGallery pStyleGallery = new StyleGalleryClass();
            IStyleGalleryItem pStyleGalleryItem = new StyleGalleryItemClass();

            pStyleGalleryItem.Name = "Red 1";
            pStyleGalleryItem.Category = "Default";
            IRgbColor pColor = new RgbColorClass();
            pStyleGalleryItem.Item = pColor;

            pStyleGallery.AddItem(pStyleGalleryItem);

            IStyleGalleryStorage pStyleGalleryStorage;
            pStyleGalleryStorage = pStyleGallery as IStyleGalleryStorage;
            // Petroleum.style is looked up in the gallery's default style folder and attached, so
            // its items can be enumerated by file name below.
            string strStylePath = pStyleGalleryStorage.DefaultStylePath + "Petroleum.style";
            pStyleGalleryStorage.AddFile(strStylePath);
            for (int i = 0; i < pStyleGallery.ClassCount; i++)
            {
                IStyleGalleryClass2 pSymbolGalleryClass = pStyleGallery.get_Class(i) as IStyleGalleryClass2;

                try
                {
                    if (pSymbolGalleryClass is MarkerSymbolStyleGalleryClass)
                    {
                        IEnumStyleGalleryItem pEnumStyleGalleryItem = pStyleGallery.get_Items(pSymbolGalleryClass.Name, "Petroleum.style", "");
                        pEnumStyleGalleryItem.Reset();
                        pStyleGalleryItem = pEnumStyleGalleryItem.Next();

                        // For each StyleGalleryItem that is in the EnumStyleGalleryItem, load it
                        while (pStyleGalleryItem != null)
                        {
                            string strUpperName = pStyleGalleryItem.Name;
                            strUpperName = strUpperName.ToUpper();
                            // Only the Marker Symbols class is used; items of other marker classes
                            // are enumerated and skipped.
                            if (pSymbolGalleryClass.Name == "Marker Symbols")
                            {
                                IMarkerSymbol markerSymbol = pStyleGalleryItem.Item as IMarkerSymbol;
                                // Every marker is colored before the ID test, including those
                                // whose ID is not mapped.
                                markerSymbol.Color = rgbColor;
                                // Each branch maps one style item ID to its type codes, with
                                // several codes sharing one symbol object. Because each code goes
                                // in through Dictionary.Add, an ID repeated in the style would
                                // throw out of this method and end the load.
                                if (pStyleGalleryItem.ID == 1)
                                {
                                    // ID 1 becomes the fallback that GetSymbol returns for unknown
                                    // codes.
                                    m_pMarkerSymDef = markerSymbol;
                                }
                                else if (pStyleGalleryItem.ID == 90)
                                {
                                    m_dicPetroSymbol.Add("FIELD", markerSymbol);
                                    m_dicPetroSymbol.Add("FIELDBLOCK", markerSymbol);
                                    m_dicPetroSymbol.Add("SAND", markerSymbol);
                                    m_dicPetroSymbol.Add("RESERVOIR", markerSymbol);
                                    m_dicPetroSymbol.Add("PIPE", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 302)
                                {
                                    // ID 302 also serves as the WELLSURFACE fallback, which is not
                                    // itself a table key.
                                    m_pWellSurface = markerSymbol;
                                    m_dicPetroSymbol.Add("PLATFORM", markerSymbol);
                                    m_dicPetroSymbol.Add("PLTF", markerSymbol);
                                    m_dicPetroSymbol.Add("LEASE", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 104)
                                {
                                    m_dicPetroSymbol.Add("PROSPECT", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 57)
                                {
                                    m_dicPetroSymbol.Add("ABDN", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 42)
                                {
                                    m_dicPetroSymbol.Add("D&A", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 75)
                                {
                                    m_dicPetroSymbol.Add("DCG", markerSymbol);
                                    m_dicPetroSymbol.Add("DCO", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 20)
                                {
                                    m_dicPetroSymbol.Add("DUAL", markerSymbol);
                                    m_dicPetroSymbol.Add("O&G", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 13)
                                {
                                    m_dicPetroSymbol.Add("GAS", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 4)
                                {
                                    m_dicPetroSymbol.Add("INJ", markerSymbol);
                                    m_dicPetroSymbol.Add("WIW", markerSymbol);
                                    m_dicPetroSymbol.Add("WTRIN", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 84)
                                {
                                    m_dicPetroSymbol.Add("J&A", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 161)
                                {
                                    m_dicPetroSymbol.Add("KIL", markerSymbol);
                                    m_dicPetroSymbol.Add("UNDT", markerSymbol);
                                    m_dicPetroSymbol.Add("VCW", markerSymbol);
                                    m_dicPetroSymbol.Add("WSW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 6)
                                {
                                    m_dicPetroSymbol.Add("OIL", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 43)
                                {
                                    m_dicPetroSymbol.Add("P&A", markerSymbol);
                                    m_dicPetroSymbol.Add("PA", markerSymbol);
                                    m_dicPetroSymbol.Add("TA", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 15)
                                {
                                    m_dicPetroSymbol.Add("PAGS", markerSymbol);
                                    m_dicPetroSymbol.Add("PAGW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 22)
                                {
                                    m_dicPetroSymbol.Add("PAOGW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 8)
                                {
                                    m_dicPetroSymbol.Add("PAOW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 14)
                                {
                                    m_dicPetroSymbol.Add("SIGW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 7)
                                {
                                    m_dicPetroSymbol.Add("SIOW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 21)
                                {
                                    m_dicPetroSymbol.Add("SOGW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 435)
                                {
                                    m_dicPetroSymbol.Add("SUL", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 41)
                                {
                                    m_dicPetroSymbol.Add("SUSP", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 28)
                                {
                                    m_dicPetroSymbol.Add("SWDW", markerSymbol);
                                }
                                else if (pStyleGalleryItem.ID == 33)
                                {
                                    // All seven LH codes share the ID 33 symbol.
                                    m_dicPetroSymbol.Add("LH1", markerSymbol);
                                    m_dicPetroSymbol.Add("LH2", markerSymbol);
                                    m_dicPetroSymbol.Add("LH3", markerSymbol);
                                    m_dicPetroSymbol.Add("LH4", markerSymbol);
                                    m_dicPetroSymbol.Add("LH5", markerSymbol);
                                    m_dicPetroSymbol.Add("LH6", markerSymbol);
                                    m_dicPetroSymbol.Add("LH7", markerSymbol);
                                }
                            }

                            pStyleGalleryItem = pEnumStyleGalleryItem.Next();
                        }
                        // Each item enumerator is released as soon as its class has been walked.
                        if (System.Runtime.InteropServices.Marshal.IsComObject(pEnumStyleGalleryItem)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pEnumStyleGalleryItem);
                    }
                }
                finally
                {
                    if (pSymbolGalleryClass != null && System.Runtime.InteropServices.Marshal.IsComObject(pSymbolGalleryClass))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(pSymbolGalleryClass);
                }
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(pStyleGallery)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pStyleGallery);
        }

        /// <summary>
        /// Maps type codes to marker symbols; filled by the load methods and read by GetSymbol and
        /// AddPetroSymToRenderer.
        /// </summary>
        private Dictionary<string, IMarkerSymbol> m_dicPetroSymbol = new Dictionary<string, IMarkerSymbol>();
        private IMarkerSymbol m_pMarkerSym;
        /// <summary>
        /// Set from item ID 302 and returned by GetSymbol for WELLSURFACE.
        /// </summary>
        private IMarkerSymbol m_pWellSurface;
        /// <summary>
        /// Set from item ID 1 and returned for any other unknown code.
        /// </summary>
        private IMarkerSymbol m_pMarkerSymDef;
    }
}
