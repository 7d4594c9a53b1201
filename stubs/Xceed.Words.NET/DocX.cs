// Stand-in for the DocX library (namespace Xceed.Words.NET, not served here). It holds only the
// members that WordHandler calls and does the document work with DocumentFormat.OpenXml.
// Sizes: Picture.Width/Height and Cell.Width are pixels at 96 dpi, PageWidth/PageHeight points.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Xceed.Words.NET
{
    public enum Alignment { center }

    public enum VerticalAlignment { Center }

    public enum TableDesign { TableGrid }

    public enum TableCellBorderType { Top, Bottom, Left, Right }

    public enum BorderStyle { Tcbs_single, Tcbs_double }

    public enum BorderSize { one }

    /// <summary>
    /// Text of a document part in which placeholders are replaced
    /// </summary>
    public abstract class Container
    {
        protected OpenXmlElement root;

        /// <summary>
        /// Only matches that lie inside a single text element are replaced in this stub, so a
        /// placeholder that Word split over several runs stays unchanged. DocX replaces text across
        /// the runs of a paragraph.
        /// </summary>
        public void ReplaceText(string searchValue, string newValue)
        {
            foreach (W.Text text in root.Descendants<W.Text>())
            {
                if (text.Text.Contains(searchValue))
                {
                    text.Text = text.Text.Replace(searchValue, newValue ?? "");
                    text.Space = SpaceProcessingModeValues.Preserve;
                }
            }
        }
    }

    public class Header : Container
    {
        internal Header(OpenXmlElement root) { this.root = root; }
    }

    public class Footer : Container
    {
        internal Footer(OpenXmlElement root) { this.root = root; }
    }

    public class Headers
    {
        public Header Odd { get; internal set; }
    }

    public class Footers
    {
        public Footer Odd { get; internal set; }
    }

    public class DocX : Container, IDisposable
    {
        private readonly MemoryStream stream = new MemoryStream();
        private readonly WordprocessingDocument document;
        private readonly W.Body body;
        private readonly W.PageSize pageSize;

        public Headers Headers { get; } = new Headers();
        public Footers Footers { get; } = new Footers();

        private DocX(string path)
        {
            // The template is read into memory, so saving never changes it
            byte[] template = File.ReadAllBytes(path);
            stream.Write(template, 0, template.Length);
            document = WordprocessingDocument.Open(stream, true);
            body = document.MainDocumentPart.Document.Body;
            root = body;
            W.SectionProperties section = body.Elements<W.SectionProperties>().LastOrDefault();
            pageSize = section?.GetFirstChild<W.PageSize>() ?? new W.PageSize { Width = 11906U, Height = 16838U };
            // The default header and footer serve the odd pages
            if (section != null)
            {
                W.HeaderReference header = section.Elements<W.HeaderReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
                if (header != null)
                    Headers.Odd = new Header(((HeaderPart)document.MainDocumentPart.GetPartById(header.Id)).Header);
                W.FooterReference footer = section.Elements<W.FooterReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
                if (footer != null)
                    Footers.Odd = new Footer(((FooterPart)document.MainDocumentPart.GetPartById(footer.Id)).Footer);
            }
        }

        public static DocX Load(string path)
        {
            return new DocX(path);
        }

        public float PageWidth => pageSize.Width.Value / 20f;

        public float PageHeight => pageSize.Height.Value / 20f;

        /// <summary>
        /// Off: the odd (default) header and footer serve every page
        /// </summary>
        public bool DifferentOddAndEvenPages
        {
            // Setting true does nothing in this stub, whereas DocX then turns on separate headers
            // and footers for even pages.
            set
            {
                if (!value)
                    document.MainDocumentPart.DocumentSettingsPart?.Settings.GetFirstChild<W.EvenAndOddHeaders>()?.Remove();
            }
        }

        /// <summary>
        /// A new paragraph at the end of the document
        /// </summary>
        public Paragraph InsertParagraph()
        {
            W.Paragraph paragraph = new W.Paragraph();
            AppendToBody(paragraph);
            return new Paragraph(paragraph);
        }

        /// <summary>
        /// A new table at the end of the document, each cell with one empty paragraph
        /// </summary>
        public Table InsertTable(int rowCount, int columnCount)
        {
            W.Table table = new W.Table(new W.TableProperties(new W.TableWidth { Type = W.TableWidthUnitValues.Auto, Width = "0" }));
            W.TableGrid grid = new W.TableGrid();
            for (int c = 0; c < columnCount; c++)
            {
                grid.Append(new W.GridColumn { Width = Convert.ToString((int)(pageSize.Width.Value / columnCount)) });
            }
            table.Append(grid);
            for (int r = 0; r < rowCount; r++)
            {
                W.TableRow row = new W.TableRow();
                for (int c = 0; c < columnCount; c++)
                {
                    row.Append(new W.TableCell(new W.TableCellProperties(), new W.Paragraph()));
                }
                table.Append(row);
            }
            AppendToBody(table);
            // A table must not be the last element before the section; an empty paragraph follows
            AppendToBody(new W.Paragraph());
            return new Table(table);
        }

        private void AppendToBody(OpenXmlElement element)
        {
            W.SectionProperties section = body.Elements<W.SectionProperties>().LastOrDefault();
            if (section != null)
                body.InsertBefore(element, section);
            else
                body.Append(element);
        }

        /// <summary>
        /// Adds a PNG file to the document; its pictures are made with CreatePicture
        /// </summary>
        public Image AddImage(string path)
        {
            // Every image is stored as PNG here whatever the file holds, while DocX chooses the
            // image type from the file's extension.
            ImagePart part = document.MainDocumentPart.AddImagePart(ImagePartType.Png);
            int width, height;
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                part.FeedData(file);
                file.Position = 0;
                using (System.Drawing.Image image = System.Drawing.Image.FromStream(file))
                {
                    width = image.Width;
                    height = image.Height;
                }
            }
            return new Image(document.MainDocumentPart.GetIdOfPart(part), width, height);
        }

        public void SaveAs(string path)
        {
            document.Clone(path).Dispose();
        }

        public void Dispose()
        {
            document.Dispose();
            stream.Dispose();
        }
    }

    public class Image
    {
        internal readonly string relationshipId;
        private readonly int width, height;

        internal Image(string relationshipId, int width, int height)
        {
            this.relationshipId = relationshipId;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// A picture of this image at its own size
        /// </summary>
        public Picture CreatePicture()
        {
            return new Picture(this) { Width = width, Height = height };
        }
    }

    public class Picture
    {
        internal readonly Image image;

        internal Picture(Image image) { this.image = image; }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class Border
    {
        internal readonly BorderStyle style;
        internal readonly BorderSize size;
        internal readonly int space;
        internal readonly System.Drawing.Color color;

        public Border(BorderStyle style, BorderSize size, int space, System.Drawing.Color color)
        {
            this.style = style;
            this.size = size;
            this.space = space;
            this.color = color;
        }
    }

    public class Table
    {
        private readonly W.Table table;

        public List<Row> Rows { get; } = new List<Row>();

        internal Table(W.Table table)
        {
            this.table = table;
            List<W.GridColumn> columns = table.GetFirstChild<W.TableGrid>().Elements<W.GridColumn>().ToList();
            foreach (W.TableRow row in table.Elements<W.TableRow>())
            {
                Rows.Add(new Row(row, columns));
            }
        }

        /// <summary>
        /// TableGrid draws a single line around and between all cells
        /// </summary>
        public TableDesign Design
        {
            set
            {
                table.GetFirstChild<W.TableProperties>().TableBorders = new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4U },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4U },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4U },
                    new W.RightBorder { Val = W.BorderValues.Single, Size = 4U },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4U },
                    new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4U });
            }
        }

        public Alignment Alignment
        {
            // The value is ignored and the table is always centered here, whereas DocX applies the
            // alignment it is given.
            set { table.GetFirstChild<W.TableProperties>().TableJustification = new W.TableJustification { Val = W.TableRowAlignmentValues.Center }; }
        }
    }

    public class Row
    {
        public List<Cell> Cells { get; } = new List<Cell>();

        internal Row(W.TableRow row, List<W.GridColumn> columns)
        {
            int i = 0;
            foreach (W.TableCell cell in row.Elements<W.TableCell>())
            {
                Cells.Add(new Cell(cell, columns[i++]));
            }
        }
    }

    public class Cell
    {
        private readonly W.TableCell cell;
        private readonly W.GridColumn column;
        private double width;

        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();

        internal Cell(W.TableCell cell, W.GridColumn column)
        {
            this.cell = cell;
            this.column = column;
            foreach (W.Paragraph paragraph in cell.Elements<W.Paragraph>())
            {
                Paragraphs.Add(new Paragraph(paragraph));
            }
        }

        private W.TableCellProperties Properties => cell.GetFirstChild<W.TableCellProperties>();

        /// <summary>
        /// Width in pixels (15 twips each); the table's grid column follows it
        /// </summary>
        public double Width
        {
            get => width;
            set
            {
                width = value;
                string twips = Convert.ToString((int)(value * 15));
                Properties.TableCellWidth = new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = twips };
                column.Width = twips;
            }
        }

        public VerticalAlignment VerticalAlignment
        {
            // The value is ignored and the cell content is always centered vertically here,
            // whereas DocX applies the alignment it is given.
            set { Properties.TableCellVerticalAlignment = new W.TableCellVerticalAlignment { Val = W.TableVerticalAlignmentValues.Center }; }
        }

        public void SetBorder(TableCellBorderType borderType, Border border)
        {
            W.TableCellBorders borders = Properties.TableCellBorders ?? (Properties.TableCellBorders = new W.TableCellBorders());
            switch (borderType)
            {
                case TableCellBorderType.Top:
                    borders.TopBorder = Line<W.TopBorder>(border);
                    break;
                case TableCellBorderType.Bottom:
                    borders.BottomBorder = Line<W.BottomBorder>(border);
                    break;
                case TableCellBorderType.Left:
                    borders.LeftBorder = Line<W.LeftBorder>(border);
                    break;
                case TableCellBorderType.Right:
                    borders.RightBorder = Line<W.RightBorder>(border);
                    break;
            }
        }

        private static T Line<T>(Border border) where T : W.BorderType, new()
        {
            // A transparent border is not drawn
            return new T
            {
                Val = border.color.A == 0 ? W.BorderValues.None : border.style == BorderStyle.Tcbs_double ? W.BorderValues.Double : W.BorderValues.Single,
                Size = 4U,
                Space = (uint)border.space,
                Color = string.Format("{0:X2}{1:X2}{2:X2}", border.color.R, border.color.G, border.color.B)
            };
        }
    }

    /// <summary>
    /// FontSize, Italic and Color format the text appended last
    /// </summary>
    public class Paragraph
    {
        private static uint pictureId = 0;
        private readonly W.Paragraph paragraph;
        private W.Run lastRun;

        internal Paragraph(W.Paragraph paragraph)
        {
            this.paragraph = paragraph;
        }

        public Alignment Alignment
        {
            set
            {
                // The value is ignored and the paragraph is always centered here, whereas DocX
                // applies the alignment it is given.
                W.ParagraphProperties properties = paragraph.ParagraphProperties ?? (paragraph.ParagraphProperties = new W.ParagraphProperties());
                properties.Justification = new W.Justification { Val = W.JustificationValues.Center };
            }
        }

        public Paragraph Append(string text)
        {
            lastRun = paragraph.AppendChild(new W.Run(new W.RunProperties(), new W.Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve }));
            return this;
        }

        public Paragraph AppendLine()
        {
            paragraph.AppendChild(new W.Run(new W.Break()));
            return this;
        }

        public Paragraph FontSize(double fontSize)
        {
            lastRun.RunProperties.FontSize = new W.FontSize { Val = Convert.ToString((int)(fontSize * 2)) };
            return this;
        }

        public Paragraph Italic()
        {
            lastRun.RunProperties.Italic = new W.Italic();
            return this;
        }

        public Paragraph Color(System.Drawing.Color color)
        {
            lastRun.RunProperties.Color = new W.Color { Val = string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B) };
            return this;
        }

        /// <summary>
        /// Embeds the picture inline at its Width and Height
        /// </summary>
        public Paragraph AppendPicture(Picture picture)
        {
            uint id = ++pictureId;
            long cx = picture.Width * 9525L;
            long cy = picture.Height * 9525L;
            string name = "Bild" + id + ".png";
            paragraph.AppendChild(new W.Run(new W.Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                new DW.DocProperties { Id = id, Name = name },
                new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                new A.Graphic(new A.GraphicData(
                    new PIC.Picture(
                        new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = name }, new PIC.NonVisualPictureDrawingProperties()),
                        new PIC.BlipFill(new A.Blip { Embed = picture.image.relationshipId }, new A.Stretch(new A.FillRectangle())),
                        new PIC.ShapeProperties(
                            new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                            new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U })));
            return this;
        }
    }
}
