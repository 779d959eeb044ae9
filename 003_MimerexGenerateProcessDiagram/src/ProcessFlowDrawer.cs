/*
 * Builds a basic flowchart in a new Visio drawing. The constructor starts Visio, opens a template
 * and stencil chosen by app.Version, and adds the page that every later call draws on. Callers
 * drop one shape per state id, which is recorded in shapeDic. They then link states with
 * ConnectStates or ConnectWithOthers, which share the connections list so each ordered pair gets
 * at most one connector. PageLayout belongs last, once every shape and connector exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Visio = Microsoft.Office.Interop.Visio; //for Visio

namespace Mimerex.GenerateProcessDiagram
{    
   class ProcessFlowDrawer
    {   //const is same as description in visio XML stencil
        private const string templateNameU14           = "BASFLO_M.VST";  
        private const string stencilNameU14            = "BASFLO_M.VSS";
        private const string templateNameU             = "BASFLO_M.VSTX";  
        private const string stencilNameU              = "BASFLO_M.VSSX";
        /// <summary>
        /// Master names are universal names looked up through get_ItemU, so they match the stencil
        /// whatever the Visio UI language.
        /// </summary>
        private const string dynamicConnectorMasterU   = "Dynamic Connector";
        private const string startEndMasterU12         = "Terminator";   
        private const string startEndMasterU           = "Start/End";   
        private const string processMasterU            = "Process"; 
        private const string decisionMasterU           = "Decision"; 

        private Visio::Application app = null;
        private Visio::Document doc = null;
        private Visio::Document stencil = null;
        private Visio::Documents docs = null;
        private Visio::Masters masters = null;
        private Visio::Master masterInStencil = null;
        /// <summary>
        /// masterInStencil, connector, beginXCell and endXCell are overwritten by each
        /// ConnectShapes call and hold only the most recent connector.
        /// </summary>
        private Visio::Shape connector = null;
        private Visio::Cell beginXCell = null;
        private Visio::Cell endXCell = null;
        private Visio::Page page = null;

        public void PageLayout()
        {
            // The layout cells are written before page.Layout() because Layout reads them from the
            // page sheet.
            page.PageSheet.CellsSRC[(short)Visio::VisSectionIndices.visSectionObject, (short)Visio::VisRowIndices.visRowPageLayout, (short)Visio::VisCellIndices.visPLOPlaceStyle].FormulaU = "2";
            page.PageSheet.CellsSRC[(short)Visio::VisSectionIndices.visSectionObject, (short)Visio::VisRowIndices.visRowPageLayout, (short)Visio::VisCellIndices.visPLORouteStyle].FormulaU = "6";
            page.PageSheet.CellsSRC[(short)Visio::VisSectionIndices.visSectionObject, (short)Visio::VisRowIndices.visRowPageLayout, 29].FormulaU = "2";

            page.Layout();
            page.ResizeToFitContents();

            if (app.Version.CompareTo("12,0") == 0)
            {
                page.PageSheet.CellsSRC[(short)Visio::VisSectionIndices.visSectionObject, (short)Visio::VisRowIndices.visRowPageLayout, 0].FormulaU = "TRUE";
                page.Layout();
            }
            
        }
        /// <summary>
        /// Maps state id to its dropped shape; a repeated id makes Dictionary.Add throw after the
        /// shape is already on the page.
        /// </summary>
        public Dictionary<int, Visio::Shape> shapeDic = new Dictionary<int, Visio::Shape>();
        /// <summary>
        /// Ordered (from, to) state pairs already connected, compared by value through Pair.Equals;
        /// each Contains is a linear scan.
        /// </summary>
        public List<Pair> connections = new List<Pair>();
        /// <summary>
        /// Next drop position: each Drop call uses the current x and then advances it by 2, so
        /// shapes land at x = 1, 3, 5 on row y = 1 until PageLayout rearranges them.
        /// </summary>
        private int x = 1;
        private int y = 1;
        /// <summary>
        /// When app.Version is "12,0" or "14,0" the .VST and .VSS files are opened, otherwise the
        /// .VSTX and .VSSX files.
        /// </summary>
        public ProcessFlowDrawer(string Filename = "")
        {
            app = new Visio::ApplicationClass();
            if (app.Version.CompareTo("12,0") == 0 || app.Version.CompareTo("14,0") == 0)
            {
                app.Documents.Add(templateNameU14);
            }
            else
            {
                app.Documents.Add(templateNameU);
            }
            docs = app.Documents;
            if (app.Version.CompareTo("12,0") == 0 || app.Version.CompareTo("14,0") == 0)
            {
                stencil = docs.OpenEx(stencilNameU14, (short) 4);
            }
            else
            {
                stencil = docs.OpenEx(stencilNameU, (short)4);
            }

            masters = stencil.Masters;          

            doc = app.ActiveDocument;
            page = doc.Pages.Add();

        }
        private Visio.Master GetMaster(string mastername)
        {
            return masters.get_ItemU(mastername);
        }

        public void DropStartEndShape(int id, string name)
        {
            // The first x++ passes the current x and the second adds one more step; starting from
            // x = 1, the shape goes to 1 and x ends at 3.
            shapeDic.Add(id, DropStartEndShape(name, x++, y));
            x++;
        }
        private Visio::Shape DropStartEndShape(string name, double x, double y)
        {
            //This masterU is in en-US
            Visio.Master temp;
            if (app.Version.CompareTo("12,0") == 0)
                temp = GetMaster(startEndMasterU12);
            else
                temp = GetMaster(startEndMasterU);
            
            Visio.Shape ashape = page.Drop(temp, x, y);
            // Name and Text both get the state name, so GetShapeByName finds a shape by the same
            // text shown on it.
            ashape.Name = name;
            ashape.Text = name;

            return ashape;
        }





        public void DropProcessShape(int id, string name)
        {
            shapeDic.Add(id, DropProcessShape(name, x++, y));
            x++;
        }
        private Visio::Shape DropProcessShape(string name, double x, double y)
        {
            //This masterU is in en-US
            Visio.Master temp = GetMaster(processMasterU);
            


            Visio.Shape ashape = page.Drop(temp, x, y);
            ashape.Name = name;
            ashape.Text = name;

            return ashape;
        }


        public void DropApprovalShape(int id,string name)
        {
            shapeDic.Add(id, DropApprovalShape(name, x++, y));
            x++;
        }
        private Visio::Shape DropApprovalShape(string name, double x, double y)
        {

            //This masterU is in en-US
            Visio.Master temp = GetMaster(decisionMasterU);



            Visio.Shape ashape = page.Drop(temp, x, y);
            ashape.Name = name;
            ashape.Text = name;



            return ashape;
        }

        public void ConnectStates(int fromStateId, int toStateId)
        {
            // The pair is recorded before the shape lookup, so an id without a shape still marks
            // the pair as done and a repeat call returns here silently.
            if (connections.Contains(new Pair(fromStateId, toStateId))) return;
            connections.Add(new Pair(fromStateId, toStateId));
            Visio::Shape from;
            Visio::Shape to;

            if (shapeDic.TryGetValue(fromStateId, out from) && shapeDic.TryGetValue(toStateId, out to))
                ConnectShapes(from, to);
            else
                Console.WriteLine("State is not exist");
                
        }

        /// <summary>
        /// Connects fromStateId to every other shape in shapeDic, skipping pairs already in
        /// connections. closedStateId is skipped as a target unless fromStateId equals
        /// resolvedStateId. Example with shapes 2, 5 and 7, resolved 5 and closed 7: from 2 draws
        /// only 2→5, while from 5 draws 5→2 and 5→7.
        /// </summary>
        public void ConnectWithOthers(int fromStateId, int resolvedStateId, int closedStateId)
        {
            Visio::Shape from;
            if (shapeDic.TryGetValue(fromStateId, out from))
            {
                foreach (var to in shapeDic)
                {
                    if (to.Value != from)
                    {
                        //state isn't Closed or is Closed but next state is Resolved
                        if (to.Key != closedStateId || fromStateId == resolvedStateId)
                        {
                            if (!connections.Contains(new Pair(fromStateId, to.Key)))
                            {
                                connections.Add(new Pair(fromStateId, to.Key));
                                ConnectShapes(from, to.Value);
                            }
                        }
                    }
                }
            }
            else
                Console.WriteLine("State is not exist");
        }

        /// <summary>
        /// Drops a Dynamic Connector at the origin of app.ActivePage and glues its ends to the PinX
        /// cells of both shapes. Gluing to PinX gives whole-shape glue, so the connector follows
        /// the shapes when page.Layout moves them.
        /// </summary>
        private void ConnectShapes(Visio.Shape fromShape, Visio.Shape toShape)
        {
            masterInStencil = masters.get_ItemU(dynamicConnectorMasterU);
            connector = app.ActivePage.Drop(masterInStencil, 0, 0);
            beginXCell = connector.CellsSRC[(short)Visio.VisSectionIndices.visSectionObject, (short)Visio.VisRowIndices.visRowXForm1D, (short)Visio.VisCellIndices.vis1DBeginX];
            endXCell = connector.CellsSRC[(short)Visio.VisSectionIndices.visSectionObject, (short)Visio.VisRowIndices.visRowXForm1D, (short)Visio.VisCellIndices.vis1DEndX];
            beginXCell.GlueTo(fromShape.CellsSRC[(short)Visio.VisSectionIndices.visSectionObject, (short)Visio.VisRowIndices.visRowXFormOut, (short)Visio.VisCellIndices.visXFormPinX]);
            endXCell.GlueTo(toShape.CellsSRC[(short)Visio.VisSectionIndices.visSectionObject, (short)Visio.VisRowIndices.visRowXFormOut, (short)Visio.VisCellIndices.visXFormPinX]);

        }

        public Visio.Shape GetShapeByName(string name)
        {
            // Scans the page's shapes in order and returns the first whose Name equals name
            // exactly, or null when none match.
            return page.Shapes.Cast<Visio.Shape>().Where(ashape => name == ashape.Name).FirstOrDefault();
        }

        const string MESSAGE_NOT_SAME_PAGE = "Both the shapes are not on the same page.";
    }

    class Pair
    {
        public int Begin { get; private set; }
        public int End { get; private set; }

        public Pair(int beg, int end)
        {
            Begin = beg;
            End = end;
        }

        /// <summary>
        /// Equality is by value and order, so Pair(3,5) equals another Pair(3,5) but not Pair(5,3).
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj)
                return true;

            Pair other = obj as Pair;
            if (other == null)
                return false;
            
            return Begin == other.Begin && End == other.End;
        }

        public override int GetHashCode()
        {
            // The two ids are XORed, so Pair(3,5) and Pair(5,3) both hash to 6, and Equals still
            // tells them apart.
            return Begin.GetHashCode() ^ End.GetHashCode();
        }
    }
}
