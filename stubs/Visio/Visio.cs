// Stand-in for Microsoft Visio, the host program that GenerateGraph drives through the assembly
// Microsoft.Office.Interop.Visio. Visio can't be had here, so this plain library keeps the page that
// the program draws on, knows the masters of the basic flowchart stencil, and prints the page to
// standard output when the page is laid out. Only the members that GenerateGraph calls exist.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Visio
{
    public enum VisSectionIndices : short { visSectionObject = 1 }

    public enum VisRowIndices : short { visRowXFormOut = 1, visRowXForm1D = 2, visRowPageLayout = 3 }

    public enum VisCellIndices : short { visXFormPinX = 1, vis1DBeginX = 2, vis1DEndX = 3, visPLOPlaceStyle = 4, visPLORouteStyle = 5 }

    public class Application
    {
        public string Version { get { return "16,0"; } }
        public Documents Documents { get; private set; }
        public Document ActiveDocument { get; internal set; }
        public Page ActivePage { get; internal set; }

        public Application()
        {
            Documents = new Documents(this);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        // The stencils this host knows, each with its masters; the 1-D master is the connector.
        private static readonly Dictionary<string, string[]> stencils = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "BASFLO_M.VSSX", new[] { "Start/End", "Process", "Decision", "Dynamic Connector" } },
        };
        private const string connectorMaster = "Dynamic Connector";

        private readonly Application app;

        internal Documents(Application app)
        {
            this.app = app;
        }

        /// <summary>A new drawing made from the template; it becomes the active document.</summary>
        public Document Add(string fileName)
        {
            Document doc = new Document(app);
            app.ActiveDocument = doc;
            return doc;
        }

        /// <summary>Opens a stencil, whose masters can then be dropped.</summary>
        public Document OpenEx(string fileName, short flags)
        {
            Document doc = new Document(app);
            foreach (string name in stencils[fileName])
                doc.Masters.Add(new Master(name, name == connectorMaster));
            return doc;
        }
    }

    public class Document
    {
        public Masters Masters { get; private set; }
        public Pages Pages { get; private set; }

        internal Document(Application app)
        {
            Masters = new Masters();
            Pages = new Pages(app);
        }
    }

    public class Master
    {
        internal string NameU { get; private set; }
        internal bool OneD { get; private set; }

        internal Master(string nameU, bool oneD)
        {
            NameU = nameU;
            OneD = oneD;
        }
    }

    public class Masters
    {
        private readonly Dictionary<string, Master> masters = new Dictionary<string, Master>();

        internal void Add(Master master)
        {
            masters.Add(master.NameU, master);
        }

        public Master get_ItemU(string nameU)
        {
            return masters[nameU];
        }
    }

    public class Pages
    {
        private readonly Application app;
        private int count;

        internal Pages(Application app)
        {
            this.app = app;
        }

        /// <summary>A new page; it becomes the active page.</summary>
        public Page Add()
        {
            Page page = new Page("Page-" + ++count);
            app.ActivePage = page;
            return page;
        }
    }

    public class Page
    {
        internal string Name { get; private set; }
        public Shape PageSheet { get; private set; }
        public Shapes Shapes { get; private set; }

        internal Page(string name)
        {
            Name = name;
            PageSheet = new Shape(null);
            Shapes = new Shapes();
        }

        public Shape Drop(Master master, double x, double y)
        {
            Shape shape = new Shape(master);
            Shapes.Add(shape);
            return shape;
        }

        /// <summary>Prints the page: each shape with its master and text, then each connector with
        /// the texts of the shapes glued to its begin and its end.</summary>
        public void Layout()
        {
            Console.WriteLine("Page {0}", Name);
            foreach (Shape shape in Shapes)
            {
                if (!shape.Master.OneD)
                    Console.WriteLine("Shape {0}: {1}", shape.Master.NameU, shape.Text);
            }
            foreach (Shape shape in Shapes)
            {
                if (shape.Master.OneD)
                    Console.WriteLine("Connector: {0} -> {1}", GluedText(shape, VisCellIndices.vis1DBeginX), GluedText(shape, VisCellIndices.vis1DEndX));
            }
        }

        private static string GluedText(Shape connector, VisCellIndices end)
        {
            Shape to = connector.CellsSRC[(short)VisSectionIndices.visSectionObject, (short)VisRowIndices.visRowXForm1D, (short)end].GluedTo;
            return to == null ? "(not glued)" : to.Text;
        }

        /// <summary>This host keeps no positions, so there is no page size to fit.</summary>
        public void ResizeToFitContents()
        {
        }
    }

    public class Shapes : IEnumerable
    {
        private readonly List<Shape> shapes = new List<Shape>();

        internal void Add(Shape shape)
        {
            shapes.Add(shape);
        }

        public IEnumerator GetEnumerator()
        {
            return shapes.GetEnumerator();
        }
    }

    public class Shape
    {
        internal Master Master { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>The shape's cells by section, row and cell index.</summary>
        public ShapeCells CellsSRC { get; private set; }

        internal Shape(Master master)
        {
            Master = master;
            CellsSRC = new ShapeCells(this);
        }
    }

    public class ShapeCells
    {
        private readonly Shape shape;
        private readonly Dictionary<Tuple<short, short, short>, Cell> cells = new Dictionary<Tuple<short, short, short>, Cell>();

        internal ShapeCells(Shape shape)
        {
            this.shape = shape;
        }

        public Cell this[short section, short row, short cell]
        {
            get
            {
                Cell found;
                var key = Tuple.Create(section, row, cell);
                if (!cells.TryGetValue(key, out found))
                    cells.Add(key, found = new Cell(shape));
                return found;
            }
        }
    }

    public class Cell
    {
        internal Shape Shape { get; private set; }
        internal Shape GluedTo { get; private set; }
        public string FormulaU { get; set; }

        internal Cell(Shape shape)
        {
            Shape = shape;
        }

        /// <summary>Glues this cell's shape end to the shape that owns the given cell.</summary>
        public void GlueTo(Cell cell)
        {
            GluedTo = cell.Shape;
        }
    }
}
