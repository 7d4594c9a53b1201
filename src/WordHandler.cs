using Xceed.Words.NET;
using System;
using System.IO;
using System.Drawing;
using Image = Xceed.Words.NET.Image;

namespace DokumentationsTool
{
    /// <summary>
    /// Klasse für die Erstellung des .docx Dokuments
    /// </summary>
    class WordHandler
    {

        /// <summary>
        /// The meaning of each slot depends on the mode. QA: [0] is the subfolder, [1] the file
        /// name and the first part of the heading, [2] the second part. Projekt: [0] is the file
        /// name, [1] the picture position (U, D, L, any other value means right), [2] the type, [3]
        /// the topic, [4] the reference (may be null), [5] the project.
        /// </summary>
        string[] information;//string Array für die Seitenabhängigen Daten
        ImageDescription[] content;//ImageDescription[] für die Abbildungen mit den dazugehörigen Beschreibungen
        int mode;//1:QA; 2: Projekt;


        public WordHandler(string[] information, ImageDescription[] content)
        {
            this.information = information;
            this.content = content;
            // The mode is read once here, so a mode change after construction does not affect this
            // instance.
            this.mode = GenerellHandler.ReturnModeInt();
        }


        /// <summary>
        /// Methode zum Schreiben des Word-Dokuments
        /// </summary>
        /// <returns>Boolean ob das schreiben geklappt hat</returns>
        public bool WriteDocument()
        {

            string fileToCopy;
            string destinationFile;

            //Prüfen ob QA oder Projekt
            //QA
            if (mode == 1)
            {
                fileToCopy = Environment.CurrentDirectory + @"\lib\WordTemplates\Standard\QA_Doc.docx";
                // QA files go into a subfolder named after information[0], which is created below
                // if missing. Projekt files go straight into the configured path.
                destinationFile = GenerellHandler.GetSettingString("path") + @"\" + information[0] + @"\" + information[1] + ".docx";

                //Ordner erstellen wenn nicht vorhanden
                if (!Directory.Exists(GenerellHandler.GetSettingString("Path") + @"\" + information[0]))
                {
                    Directory.CreateDirectory(GenerellHandler.GetSettingString("Path") + @"\" + information[0]);
                }
            }
            //Projekt
            else
            {
                fileToCopy = Environment.CurrentDirectory + @"\lib\WordTemplates\Standard\Projekte_Doc.docx";
                destinationFile = GenerellHandler.GetSettingString("path") + @"\" + information[0] + ".docx";
            }




            // Every exception while writing becomes false. A document that was written counts as
            // written, even when opening the finished file fails.
            try
            {
                // The pictures must be exported before the content methods run, because those load
                // lib\Pictures_temp\image_<index>.png by the position of each entry in content.
                using (DocX doc = DocX.Load(fileToCopy))
                {
                    //Bilder erstellen
                    GenerellHandler.ExportPictures(content);

                    // Only the odd header and footer are filled below. With the odd/even
                    // distinction turned off, they serve every page.
                    doc.DifferentOddAndEvenPages = false;
                    if (mode == 1)
                    {
                        // Heading and footer get the same text, e.g. "A - B" for information[1] =
                        // "A" and information[2] = "B".
                        CreateMetaText(doc, information[1] + " - " + information[2], information[1] + " - " + information[2]);
                        CreateContentQA(doc);
                    }
                    else
                    {
                        // Argument order maps information[3] to the topic, [0] to the file name,
                        // [4] to the reference, [5] to the project and [2] to the type.
                        CreateMetaText(doc, information[3], information[0], information[4], information[5], information[2]);
                        CreateContentProjekte(doc);

                    }

                    doc.SaveAs(destinationFile);

                    try
                    {
                        OpenWordIfNessesary(destinationFile);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }


            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The export folder is cleaned on success and on failure alike, even when the
                // template fails to load before any picture was exported.
                GenerellHandler.CleanPictureExportDir();
            }


        }


        /// <summary>
        /// Methode für die Erstellung der Seiteninhalte für .docx-Dateien vom Typ QA
        /// </summary>
        /// <param name="doc">DocX-Objekt aus der .docx Datei</param>
        private void CreateContentQA(DocX doc)
        {

            // One row per content entry, with the picture in the left cell and the description in
            // the right one.
            Table t = doc.InsertTable(content.Length, 2);
            t.Design = TableDesign.TableGrid;

            for (int u = 0; u < content.Length; u++)
            {

                Row tR = t.Rows[u];
                for (int i = 0; i < tR.Cells.Count; i++)
                {
                    Cell tCell = tR.Cells[i];

                    if (i == 0)//Die Bilder werden in die erste Zelle eingefügt
                    {
                        tCell.Width = 630;

                        tCell.VerticalAlignment = VerticalAlignment.Center;
                        tCell.SetBorder(TableCellBorderType.Top, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        tCell.SetBorder(TableCellBorderType.Bottom, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        tCell.SetBorder(TableCellBorderType.Right, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        tCell.SetBorder(TableCellBorderType.Left, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));

                        Paragraph para = tCell.Paragraphs[0];

                        // The index u must match the export order, since image_<u>.png belongs to
                        // content[u].
                        string pathOfImage = Environment.CurrentDirectory + @"\lib\Pictures_temp\image_" + u + ".png";
                        Image img1 = doc.AddImage(pathOfImage);
                        Picture pic1 = img1.CreatePicture();


                        // Scaling in 1% steps keeps the aspect ratio apart from rounding. It stops
                        // at the first width past the cell width, so the result can sit slightly
                        // below or above 630. Enlarging rounds the step up, so a small picture
                        // grows by at least a pixel, and takes the other side from the ratio.
                        if (tCell.Width < pic1.Width)
                        {
                            while (tCell.Width < pic1.Width)
                            {
                                pic1.Width = Convert.ToInt32(Convert.ToDouble(pic1.Width) * 0.99);
                                pic1.Height = Convert.ToInt32(Convert.ToDouble(pic1.Height) * 0.99);

                            }
                        }
                        else
                        {
                            double ratio = Convert.ToDouble(pic1.Height) / pic1.Width;
                            while (tCell.Width > pic1.Width)
                            {
                                pic1.Width = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(pic1.Width) * 1.01));
                                pic1.Height = Convert.ToInt32(pic1.Width * ratio);

                            }
                        }

                        // The extra 10% leaves the picture about a tenth wider than the width it
                        // was fitted to, e.g. a fitted width of 630 becomes 693.
                        pic1.Width = Convert.ToInt32(Convert.ToDouble(pic1.Width) * 1.1);
                        pic1.Height = Convert.ToInt32(Convert.ToDouble(pic1.Height) * 1.1);

                        para.Alignment = Alignment.center;
                        para.AppendPicture(pic1);


                    }
                    else //Die Beschreibungen werden in die zweite Zelle eingefügt
                    {
                        tCell.Width = 650;
                        tCell.SetBorder(TableCellBorderType.Top, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        tCell.SetBorder(TableCellBorderType.Bottom, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        tCell.SetBorder(TableCellBorderType.Right, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        tCell.SetBorder(TableCellBorderType.Left, new Border(BorderStyle.Tcbs_single, BorderSize.one, 1, System.Drawing.Color.Black));
                        Paragraph para = tCell.Paragraphs[0];
                        para.Append(content[u].getDescription());

                    }

                }


            }
        }

        /// <summary>
        /// Methode für die Erstellung der Seiteninhalte für .docx-Dateien für Projekt .
        /// </summary>
        /// <param name="doc">Docx Objekt der Datei</param>
        private void CreateContentProjekte(DocX doc)
        {
            //Für alle bilder Loopen
            for (int i = 0; i < content.Length; i++)
            {
                //Dateipfad generieren
                string pathOfImage = Environment.CurrentDirectory + @"\lib\Pictures_temp\image_" + i + ".png";
                //Image erstellen
                Image img1 = doc.AddImage(pathOfImage);
                //Bild erstellen in passender größe
                Picture pic1 = img1.CreatePicture();

                //Falls Bild unter oder über der Beschreibung soll (1), Nicht links von Rechts (2)
                if (information[1] == "U" || information[1] == "D")
                {

                    // Landscape pictures are fitted to the page width. Portrait and square ones
                    // are fitted to a third of the page height. Both dimensions always change by
                    // the same factor.
                    double width = doc.PageWidth;
                    double height = doc.PageHeight / 3;

                    if (pic1.Width > pic1.Height)
                    {
                        //hochskalieren
                        if (width < pic1.Width)
                        {
                            while (doc.PageWidth < pic1.Width)
                            {
                                pic1.Width = Convert.ToInt32(Convert.ToDouble(pic1.Width) * 0.99);
                                pic1.Height = Convert.ToInt32(Convert.ToDouble(pic1.Height) * 0.99);

                            }
                        }
                        else
                        {
                            double ratio = Convert.ToDouble(pic1.Height) / pic1.Width;
                            while (width > pic1.Width)
                            {
                                pic1.Width = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(pic1.Width) * 1.01));
                                pic1.Height = Convert.ToInt32(pic1.Width * ratio);
                            }
                        }
                    }
                    else
                    {
                        //hochskalieren
                        if (height < pic1.Height)
                        {
                            while (height < pic1.Height)
                            {
                                pic1.Width = Convert.ToInt32(Convert.ToDouble(pic1.Width) * 0.99);
                                pic1.Height = Convert.ToInt32(Convert.ToDouble(pic1.Height) * 0.99);

                            }
                        }
                        else
                        {
                            double ratio = Convert.ToDouble(pic1.Width) / pic1.Height;
                            while (height > pic1.Height)
                            {
                                pic1.Height = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(pic1.Height) * 1.01));
                                pic1.Width = Convert.ToInt32(pic1.Height * ratio);
                            }
                        }
                    }

                    //Falls Bild unter Beschreibung
                    if (information[1] == "U")
                    {
                        //Bild unter Beschreibung

                        Paragraph p = doc.InsertParagraph();
                        // With "U" the description comes first, then picture and caption. With "D"
                        // the picture and caption come first and the description last.
                        p.Append(content[i].getDescription()).FontSize(14);

                        Paragraph p1 = doc.InsertParagraph();
                        p1.Alignment = Alignment.center;
                        p1.AppendPicture(pic1);

                        Paragraph p2 = doc.InsertParagraph();
                        p2.Alignment = Alignment.center;
                        // Captions count from 1, so content[0] is labelled "Abbildung Nummer 1".
                        p2.Append("Abbildung Nummer " + (i + 1)).Italic().Color(Color.YellowGreen);
                        p2.AppendLine();

                    }
                    else
                    {
                        Paragraph p1 = doc.InsertParagraph();
                        p1.Alignment = Alignment.center;
                        p1.AppendPicture(pic1);

                        Paragraph p2 = doc.InsertParagraph();
                        p2.Alignment = Alignment.center;
                        p2.Append("Abbildung Nummer " + (i + 1)).Italic().Color(Color.YellowGreen);
                        p2.AppendLine();

                        //Bild über Beschreibung

                        Paragraph p = doc.InsertParagraph();
                        p.Append(content[i].getDescription()).FontSize(14);

                    }
                }
                //Falls Bild Links oder Rechts von der Beschreibung soll
                else
                {
                    //Tabelle erstellen
                    Table t = doc.InsertTable(1, 2);
                    // Every position other than U or D lands here. "L" puts the picture on the
                    // left; any other value puts it on the right.
                    Row tR = t.Rows[0];
                    t.Alignment = Alignment.center;

                    //Unbenutzbare Borders erstellen, wird von newline-to-paragraph selbst gehandlet.
                    tR.Cells[0].SetBorder(TableCellBorderType.Left, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    // Transparent borders on all four sides of both cells keep the two-column
                    // table invisible.
                    tR.Cells[0].SetBorder(TableCellBorderType.Right, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    tR.Cells[0].SetBorder(TableCellBorderType.Bottom, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    tR.Cells[0].SetBorder(TableCellBorderType.Top, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    tR.Cells[1].SetBorder(TableCellBorderType.Left, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    tR.Cells[1].SetBorder(TableCellBorderType.Right, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    tR.Cells[1].SetBorder(TableCellBorderType.Bottom, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));
                    tR.Cells[1].SetBorder(TableCellBorderType.Top, new Border(BorderStyle.Tcbs_double, BorderSize.one, 1, Color.Transparent));

                    //Breite der tabellenzellen maximal = Seitenbreite / 2, wegen 50% Zellenbreite für das Bild und 50% für den Text 
                    tR.Cells[0].Width = (doc.PageWidth / 2 - 10); //Es wird 10 vom Rand zusätzlich abgezogen, da immer zu groß skaliert wird
                    tR.Cells[1].Width = (doc.PageWidth / 2 - 10);
                    double width = tR.Cells[0].Width - 15; //Abziehen des Paddings, welches das Bild und die beschreibung zum Rand haben 
                    // Portrait and square pictures are still limited to a third of the page
                    // height, not to the cell width.
                    double height = doc.PageHeight / 3;




                    if (pic1.Width > pic1.Height)
                    {
                        //hochskalieren
                        if (width < pic1.Width)
                        {
                            while (width < pic1.Width)
                            {
                                pic1.Width = Convert.ToInt32(Convert.ToDouble(pic1.Width) * 0.99);
                                pic1.Height = Convert.ToInt32(Convert.ToDouble(pic1.Height) * 0.99);

                            }
                        }
                        else
                        {
                            double ratio = Convert.ToDouble(pic1.Height) / pic1.Width;
                            while (width > pic1.Width)
                            {
                                pic1.Width = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(pic1.Width) * 1.01));
                                pic1.Height = Convert.ToInt32(pic1.Width * ratio);
                            }
                        }
                    }
                    else
                    {
                        //hochskalieren
                        if (height < pic1.Height)
                        {
                            while (height < pic1.Height)
                            {
                                pic1.Width = Convert.ToInt32(Convert.ToDouble(pic1.Width) * 0.99);
                                pic1.Height = Convert.ToInt32(Convert.ToDouble(pic1.Height) * 0.99);

                            }
                        }
                        else
                        {
                            double ratio = Convert.ToDouble(pic1.Width) / pic1.Height;
                            while (height > pic1.Height)
                            {
                                pic1.Height = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(pic1.Height) * 1.01));
                                pic1.Width = Convert.ToInt32(pic1.Height * ratio);
                            }
                        }
                    }


                    //Falls Bild links
                    if (information[1] == "L")
                    {
                        //Textinhalt in Zelle rechts
                        Paragraph pr1 = tR.Cells[1].Paragraphs[0];
                        pr1.Append(content[i].getDescription()).FontSize(14);
                        //Bildinhalt in Linke Zelle
                        Paragraph pr2 = tR.Cells[0].Paragraphs[0];
                        pr2.Alignment = Alignment.center;
                        pr2.AppendPicture(pic1);
                        //BildBeschreibung in Linke Zelle
                        Paragraph pr3 = tR.Cells[0].Paragraphs[0];
                        // pr3 is the same first paragraph as pr2, so the caption follows the
                        // picture inside one paragraph.
                        pr3.Alignment = Alignment.center;
                        pr3.Append("Abbildung Nummer " + (i + 1)).Italic().Color(Color.YellowGreen);
                        pr3.AppendLine();

                    }
                    else
                    {
                        //Falls Bild Rechts

                        //Textinhalt in Zelle links
                        Paragraph pr1 = tR.Cells[0].Paragraphs[0];
                        pr1.Append(content[i].getDescription()).FontSize(14);
                        //Bildinhalt in rechte Zelle
                        Paragraph pr2 = tR.Cells[1].Paragraphs[0];
                        pr2.Alignment = Alignment.center;
                        pr2.AppendPicture(pic1);
                        //BildBeschreibung in rechte Zelle
                        Paragraph pr3 = tR.Cells[1].Paragraphs[0];
                        // As with "L", the caption shares the picture's paragraph.
                        pr3.Alignment = Alignment.center;
                        pr3.Append("Abbildung Nummer " + (i + 1)).Italic().Color(Color.YellowGreen);
                        pr3.AppendLine();
                    }

                }
            }

        }

        /// <summary>
        /// Erstellt die Meta-Informationen bzw. Kopf- und Fußzeileninhalte des Dokuments. QA-Variante
        /// </summary>
        /// <param name="doc">Das DocX Objekt aus der .docx Datei</param>
        /// <param name="heading">Die Überschrift des Dokuments | Ersetzt: <Überschrift></param>
        /// <param name="footerText">Der Text im Footer | ErsetztL <FooterText></param>
        private void CreateMetaText(DocX doc, string heading, string footerText)
        {

            // QA variant: only <FooterText> and <Autor> in the footer and <Überschrift> in the
            // document are replaced.
            Footer footer_odd = doc.Footers.Odd;

            footer_odd.ReplaceText("<FooterText>", footerText);
            footer_odd.ReplaceText("<Autor>", GenerellHandler.GetSettingString("Author"));

            doc.ReplaceText("<Überschrift>", heading);
        }

        /// <summary>
        /// Projekt variant: fills the title page, header and footer placeholders. typ feeds
        /// &lt;Dokumententyp&gt; in the header and datei &lt;Dateiname&gt; in the footer.
        /// </summary>
        private void CreateMetaText(DocX doc, string thema, string datei, string bezug, string projekt, string typ)
        {
            //Erstellen der Datensätze
            string currentDate = DateTime.Now.ToString("dd.MM.yyyy");
            string author = GenerellHandler.GetSettingString("author");

            #region Hauptseite
            //Hauptseite
            doc.ReplaceText("<Bezug>", bezug ?? "");
            doc.ReplaceText("<Thema>", thema);
            doc.ReplaceText("<Überschrift>", projekt + " - " + typ);
            // The format uses literal dots, so the date always reads day.month.four-digit year
            // regardless of culture.
            doc.ReplaceText("<Versionsdatum>", currentDate);
            doc.ReplaceText("<Autor>", author);
            #endregion

            #region Header
            Header header_odd = doc.Headers.Odd;
            // As on the title page, a null reference clears the placeholder.
            header_odd.ReplaceText("<Bezug>", bezug ?? "");
            header_odd.ReplaceText("<Thema>", thema);
            header_odd.ReplaceText("<Dokumententyp>", typ);
            #endregion

            #region Footer
            Footer footer_odd = doc.Footers.Odd;
            footer_odd.ReplaceText("<Dateiname>", datei);
            #endregion

        }

        /// <summary>
        /// Methode zum öffnen der erstellten Datei nach Erstellung. 
        /// </summary>
        /// <param name="filename"></param>
        private void OpenWordIfNessesary(string filename)
        {
            // The file is started by name from its own folder, so Windows opens it with the
            // program associated with .docx.
            if (GenerellHandler.getSettingBoolean("open"))
            {
                //Dateien Starten
               
                System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = System.IO.Path.GetFileName(filename),
                    WorkingDirectory = System.IO.Path.GetDirectoryName(filename)
                };
                System.Diagnostics.Process.Start(psInfo);
            }
        }



    }
}
