/*
 * Builds a Word document through COM Interop by appending content at its end. Word_Open starts a
 * visible Word instance and a blank document, kept in Word_App and Word_doc. Every other method
 * writes to these two fields, and Word_Close releases them. Text, titles and formula fields go at
 * the end of the document: the text is inserted, then the range just added is found again by its
 * length and formatted. Word_Tabelle appends a table, and the cell methods then fill, size and
 * merge cells of the last table in the document, so a table must exist before its cells are
 * addressed. Most methods catch any exception and write it to Logfile, but Word_Activate,
 * Word_Tabstop, Word_Sonderzeichen, Word_Formula, Word_Einzug and Word_Close have no such guard.
 */
#region USING

using System;


using System.Text;



using Word = Microsoft.Office.Interop.Word;

#endregion

namespace IXVOFEN {
  /// <summary>

  /// Class for Control of the Word Documents.

  ///

  /// </summary>

  public class DataWORD {

    #region CONSTANTS



    /// <summary>
    /// Point sizes used as defaults by the overload families below: 24 for titles, 16 for
    /// subtitles, and 8 to 14 for body and table text.
    /// </summary>
    private const int c_iFont_Title = 24;

    private const int c_iFont_Subtitle = 16;

    private const int c_iFont_Text_8 = 8;

    private const int c_iFont_Text_10 = 10;

    private const int c_iFont_Text_11 = 11;

    private const int c_iFont_Text_12 = 12;

    private const int c_iFont_Text_14 = 14;

    private const int c_iFont_Text_16 = 16;

    private const int c_iFont_Text_24 = 24;

    /// <summary>
    /// Total table width in centimetres. Word_Tabelle_Zellenbreite subtracts one column's width
    /// from it to share the remainder among the other columns.
    /// </summary>
    private const double c_dTabelle_Breite =   16.0;

    /// <summary>
    /// Font name used by Word_Font_Arial, the symbol inserts and the demo header and footer.
    /// </summary>
    private const string c_strFont = "Arial";



    #endregion



    #region VARIABLES



    /// <summary>
    /// Passed by ref for optional COM parameters so that Word applies its own default for each one.
    /// It is static and shared by all instances.
    /// </summary>
    private static object missing = System.Reflection.Missing.Value;

    /// <summary>
    /// Both fields are set only by Word_Open and cleared by Word_Close; every other method assumes
    /// they hold a live application and document.
    /// </summary>
    private Word.Application Word_App;

    private Word.Document Word_doc;



    #endregion



    #region ENUMS

    /// <summary>
    /// Its integer values are the iAusrichtung codes accepted by the table text and symbol methods;
    /// any other value leaves the paragraph alignment unchanged.
    /// </summary>
    public enum TabelleAusrichtung {

      Left = -1,

      Middle = 0,

      Right = 1,

    }

    #endregion



    #region METHODS



    /// <summary>

    ///  Method creates a new Word Document

    ///

    /// </summary>

    /// <returns> void</returns>

    public void Word_Open() {

      try {

        // Word_Open must run before any other method. If creation fails here, the error is only
        // logged and both fields stay unset, so later calls fail on them.
        Word_App = new Word.Application();

        Word_App.Visible = true;

        // All four optional arguments are left to Word's defaults, so the new document is based on
        // the default template.
        Word_doc = Word_App.Documents.Add(ref missing, ref missing, ref missing, ref missing);

        // Spacing and hyphenation are set while the document still holds only its empty starting
        // paragraph.
        Word_Absatzabstand();

        Word_Silbentrennung(true);



      } catch (Exception e) {

        Logfile.DocumentInLogFile("Can't create a word document " + e.ToString());

      }

    }



    /// <summary>
    /// Switches automatic hyphenation on or off for the whole document; capitals are hyphenated in
    /// either case.
    /// </summary>
    public void Word_Silbentrennung(bool bActive) {

      try{

        Word_doc.AutoHyphenation = bActive;

        Word_doc.HyphenateCaps = true;

        // Zero places no limit on how many consecutive lines may end with a hyphen.
        Word_doc.ConsecutiveHyphensLimit = 0;

      } catch (Exception e) {

        Logfile.DocumentInLogFile(e.Message + e.Source + e.StackTrace);

      }

    }



    /// <summary>
    /// Removes the indents and the spacing before and after every paragraph of the document and
    /// sets single line spacing, all measured in points via CentimetersToPoints.
    /// </summary>
    public void Word_Absatzabstand() {

      try{

        Word_doc.Paragraphs.LeftIndent = Word_App.CentimetersToPoints(0);

        Word_doc.Paragraphs.RightIndent = Word_App.CentimetersToPoints(0);

        // The Auto flags are cleared first so that the fixed zero spacing set below takes effect.
        Word_doc.Paragraphs.SpaceBeforeAuto = 0;

        Word_doc.Paragraphs.SpaceAfterAuto = 0;

        Word_doc.Paragraphs.SpaceBefore = 0;

        Word_doc.Paragraphs.SpaceAfter = 0;

        Word_doc.Paragraphs.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceSingle;



      } catch (Exception e) {

        Logfile.DocumentInLogFile(e.Message + e.StackTrace);

      }

    }



    /// <summary>

    ///  Method closes a Word document

    ///

    /// </summary>

    /// <returns>void</returns>

    /// <param>

    /// bClose = true => this close the word doc

    /// </param>

    public void Word_Close(bool bClose) {

      if(bClose == true) {

        object SaveOptions = Word.WdSaveOptions.wdDoNotSaveChanges;



        // The active window is closed without saving, so any unsaved content is discarded, and
        // Word is quit. With bClose false, only the references are cleared and Word stays open.
        Word_App.ActiveWindow.Close(ref SaveOptions, ref missing);

        Word_App.Quit(ref SaveOptions, ref missing, ref missing);

      }

      Word_doc = null;

      Word_App = null;

    }



    /// <summary>

    ///  Method is activation the new created Word doc

    ///

    /// </summary>

    /// <returns> bool</returns>

    /// <param>

    /// strWindowTitle = this title is generated the windowtitle, in this case you can activate the current word doc

    /// </param>

    public bool Word_Activate(String strWindowTitle) {

      // Stays false unless reading the caption back returns exactly the title just written; the
      // view settings below are applied whatever the result.
      bool bRet = false;



      Word.Window win = Word_App.ActiveWindow;

      win.Caption = strWindowTitle;

      string strWin = win.Caption;

      if (strWin.Equals(strWindowTitle)) {

        bRet = true;

      }



      // Hides formatting marks such as paragraph and tab symbols if they are shown.
      if (Word_App.ActiveWindow.ActivePane.View.ShowAll == true) {

        Word_App.ActiveWindow.ActivePane.View.ShowAll = false;

      }



      // Zoom is reset to 100 percent, then Word is made visible and brought to the foreground.
      Word_App.ActiveWindow.ActivePane.View.Zoom.Percentage = 100;

      Word_App.Visible = true;

      Word_App.Activate();



      return bRet;

    }



    /// <summary>

    ///  Method insert to the word document a formatted heading title

    ///

    /// </summary>

    /// <param>

    /// title

    /// </param>

    public void Word_Title(String strTitle) {

      // The short overloads default to no bold, no underline, left alignment and the 24 pt title
      // size.
      Word_Title(false, false, false, strTitle, c_iFont_Title);

    }



    public void Word_Title(bool bBold, bool bUnderline, bool bZentriert, String strTitle) {

      Word_Title(bBold, bUnderline, bZentriert, strTitle, c_iFont_Title);

    }



    public void Word_Title(bool bBold, bool bUnderline, bool bZentriert, String strTitle, int iFontSize) {

      try {



        // With both arguments missing, the range spans the whole document, and InsertAfter extends
        // it over the appended title.
        Word.Range r1 = Word_doc.Range(ref missing, ref missing); //begin der range

        r1.InsertAfter(strTitle);



        //if statement für positive arryrange

        object iRangeStart;



        // The start is taken as the title length plus one character back from the new end, and it
        // is clamped at 0. Example: End 20 and "Report" (6 chars) give 13..20; End 6 gives -1,
        // which becomes 0.
        if((r1.End - strTitle.Length - 1) < 0) {

          iRangeStart= 0;

        } else {

          iRangeStart= r1.End - strTitle.Length - 1;

        }



        object iRangeEnd = r1.End;



        // A fresh range over only the appended part is built so that the formatting below does not
        // touch earlier content.
        r1 = Word_doc.Range(ref iRangeStart, ref iRangeEnd);

        r1.Font.Size = iFontSize;



        //Bold

        if(bBold == true) {

          r1.Font.Bold = 1;

        } else {

          r1.Font.Bold = 0;

        }



        //Underline

        if(bUnderline == true) {

          r1.Underline = Word.WdUnderline.wdUnderlineSingle;

        } else {

          r1.Underline = Word.WdUnderline.wdUnderlineNone;

        }



        //Alignment

        if(bZentriert == true) {

          r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

        } else {

          r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

        }



        //Font Color

        r1.Font.Color = Word.WdColor.wdColorBlack;



        // The line break is added after formatting, so the next insertion starts on a new
        // paragraph.
        r1.InsertAfter(System.Environment.NewLine);



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.StackTrace);

      }

    }





    /// <summary>

    ///  Method insert to the word document a formatted sub heading

    ///

    /// </summary>

    /// <param>

    /// SubTitle

    /// </param>

    public void Word_SubTitle(String strSubTitle) {

      Word_SubTitle(false, false, false, strSubTitle, c_iFont_Subtitle);

    }



    public void Word_SubTitle(bool bBold, bool bUnderline, bool bZentriert, String strSubTitle) {

      Word_SubTitle(bBold, bUnderline, bZentriert, strSubTitle, c_iFont_Subtitle);

    }



    /// <summary>
    /// Works the same way as Word_Title but with the 16 pt default size and no clamp on the start.
    /// </summary>
    public void Word_SubTitle(bool bBold, bool bUnderline, bool bZentriert, String strSubTitle, int iFontSize) {

      try {



        Word.Range r1 = Word_doc.Range(ref missing, ref missing); //begin der range

        r1.InsertAfter(strSubTitle);



        // Example: End 30 after inserting "Intro" (5 chars) gives the range 24..30.
        object iRangeStart = r1.End - strSubTitle.Length - 1;

        object iRangeEnd = r1.End;



        r1 = Word_doc.Range(ref iRangeStart, ref iRangeEnd);

        r1.Font.Size = iFontSize;

        //Bold

        if(bBold == true) {

          r1.Font.Bold = 1;

        } else {

          r1.Font.Bold = 0;

        }



        //Underline

        if(bUnderline == true) {

          r1.Underline = Word.WdUnderline.wdUnderlineSingle;

        } else {

          r1.Underline = Word.WdUnderline.wdUnderlineNone;

        }



        //Alignment

        if(bZentriert == true) {

          r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

        } else {

          r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

        }



        //Font Color

        r1.Font.Color = Word.WdColor.wdColorBlack;



        r1.InsertAfter(System.Environment.NewLine);

      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }

    }







    /// <summary>

    ///  Method insert formated text to a word document

    ///

    /// </summary>

    /// <param>

    /// text

    /// </param>

    public void Word_Text_8(String strText) {

      // Each size wrapper passes a line break, no bold, no underline, left alignment and zero
      // indents; only the point size differs.
      Word_Text(true, false, false, false, strText, 0,0, c_iFont_Text_8);

    }



    public void Word_Text_10(String strText) {

      Word_Text(true, false, false, false, strText, 0,0, c_iFont_Text_10);

    }



    public void Word_Text_11(String strText) {

      Word_Text(true, false, false, false, strText, 0,0, c_iFont_Text_11);

    }



    public void Word_Text_12(String strText) {

      Word_Text(true, false, false, false, strText, 0,0, c_iFont_Text_12);

    }



    public void Word_Text_12(String strText, bool bBold) {

      Word_Text(true, bBold, false, false, strText, 0,0, c_iFont_Text_12);

    }



    public void Word_Text_14(String strText) {

      Word_Text(true, false, false, false, strText, 0,0, c_iFont_Text_14);

    }



    public void Word_Text(String strText, int iFontSize) {

      Word_Text(true, false, false, false, strText, 0,0, iFontSize);

    }





    public void Word_Text(String strText) {

      Word_Text(true, false, false, false, strText, 0,0, c_iFont_Text_11);

    }



    /// <summary>
    /// Indents are given in centimetres and converted to points by Word_Einzug; note the order is
    /// right indent first, then left.
    /// </summary>
    public void Word_Text(String strText, double dEinzugRechts, double dEinzugLinks) {

      Word_Text(true, false, false, false, strText, dEinzugRechts, dEinzugLinks, c_iFont_Text_11);

    }



    /// <summary>
    /// With bZeilenumbruch false, no break follows the text, so the next insertion continues on the
    /// same line.
    /// </summary>
    public void Word_Text(bool bZeilenumbruch, String strText) {

      Word_Text(bZeilenumbruch, false,false,false, strText, 0,0, c_iFont_Text_11);

    }



    public void Word_Text(bool bZeilenumbruch, bool bBold, bool bUnderline, bool bZentriert, String strText) {

      Word_Text(bZeilenumbruch, bBold, bUnderline, bZentriert, strText, 0,0, c_iFont_Text_11);

    }





    /// <summary>
    /// This is the core that every Word_Text overload ends in, and Word_Formula and Word_Picture
    /// reach it for their line breaks. Text is appended at the document end, then indents, size,
    /// bold, underline, alignment and black colour are set on the range covering it.
    /// </summary>
    public void Word_Text(bool bZeilenumbruch, bool bBold, bool bUnderline, bool bZentriert, String strText, double dEinzugRechts, double dEinzugLinks, int iFontSize) {



      try {



        Word.Range range1 = Word_doc.Range(ref missing, ref missing);

        string s1 = strText;

        // Environment.NewLine is appended to the text, so it counts in the length used to find the
        // range below.
        if (bZeilenumbruch == true) {

                    s1 += System.Environment.NewLine;

                }

                range1.InsertAfter(s1);

        // Example: "Abc" with a break makes s1 five characters long ("Abc" plus CR LF); with End
        // 40 the range is 34..40.
        object s1_start = range1.End - s1.Length - 1;

        object s1_end = range1.End;

        range1 = Word_doc.Range(ref s1_start, ref s1_end);

        // The indents are applied to every paragraph the range touches.
        Word_Einzug(range1, dEinzugRechts, dEinzugLinks);



        if(bZeilenumbruch == false) {

          s1_start = range1.End - s1.Length;

        }



        range1.Font.Size = iFontSize;



        //Bold

        if(bBold == true) {

          range1.Font.Bold = 1;

        } else {

          range1.Font.Bold = 0;

        }



        //Underline

        if(bUnderline == true) {

          range1.Underline = Word.WdUnderline.wdUnderlineSingle;

        } else {

          range1.Underline = Word.WdUnderline.wdUnderlineNone;

        }



        //Alignment

        if(bZentriert == true) {

          range1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

        } else {

          range1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

        }



        //Font Color

        range1.Font.Color = Word.WdColor.wdColorBlack;





      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }

    }





    /// <summary>
    /// Sets a left-aligned tab stop at fCentimeters on the paragraphs of the current selection. For
    /// example, 5 cm becomes about 141.75 points, since 1 cm is 28.35 pt.
    /// </summary>
    public void Word_Tabstop(bool bClearAll, float fCentimeters) {



      float fDefaultTabStop = 1.25f;



      // Works on the selection rather than the end of the document, so the tab applies wherever
      // the cursor currently is.
      Word.Selection sel = Word_doc.ActiveWindow.Selection;

      if(bClearAll == true) {

        sel.ParagraphFormat.TabStops.ClearAll();  //Tabstop´s

      }



      // The document's default tab spacing is reset to 1.25 cm on every call, whether or not the
      // stops were cleared.
      Word_App.ActiveDocument.DefaultTabStop = Word_App.CentimetersToPoints(fDefaultTabStop);





      object oTabAlignment = Word.WdTabAlignment.wdAlignTabLeft;

      object oTabFiller = Word.WdTabLeader.wdTabLeaderSpaces;



      sel.ParagraphFormat.TabStops.Add(Word_App.CentimetersToPoints(fCentimeters), ref oTabAlignment, ref oTabFiller);

    }



    public void Word_Hochgestellt() {

    }



    public void Word_Tiefgestellt() {

    }





    /// <summary>
    /// Sets the whole main text to Arial. It acts on everything inserted so far, so it is typically
    /// called after content is added.
    /// </summary>
    public void Word_Font_Arial() {



      try {

        object oCount = 1;

        object oUnit = Word.WdUnits.wdLine;

        object MovementType = Word.WdMovementType.wdMove;



        Word.Selection FontSel = Word_doc.ActiveWindow.Selection;

        // WholeStory selects the entire main text so that the font change covers all of it.
        FontSel.WholeStory();

        FontSel.Font.Name = c_strFont;

        // Moving up one line with wdMove collapses the selection, so later selection-based calls
        // do not act on the whole text.
        FontSel.MoveUp(ref oUnit, ref oCount, ref MovementType);



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }





    }



    /// <summary>
    /// Inserts a page break at the selection after moving it down.
    /// </summary>
    public void Word_SeitenumbruchTitel() {

      try {



        //Der Folgendecode wird ausgeführt, wenn das Unterchapter als neue Seite angefügt werden

        //solll.

        object iCount = 999;

        object oUnit = Word.WdUnits.wdLine;

        object oMovementType = Word.WdMovementType.wdMove;





        Word.Selection page = Word_doc.ActiveWindow.Selection;

        // A count of 999 lines is far more than most documents need, and Word stops at the last
        // line, so the selection ends up on the final line.
        page.MoveDown(ref oUnit, ref iCount, ref oMovementType);





        object oPageBreak = Word.WdBreakType.wdPageBreak;

        page.InsertBreak(ref oPageBreak);



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }

    }



    public void Word_Seitenumbruch() {

    }



    public void Word_Tabelle(int iRows, int iColumns) {

      Word_Tabelle(iRows, iColumns, true);

    }



    /// <summary>
    /// Appends a table at the end of the document; the cell methods then find it again as the
    /// document's last table.
    /// </summary>
    public void Word_Tabelle(int iRows, int iColumns, bool bVisible) {

      try {

        //Add a new table

        object oDefaultTableBehavior = Word.WdDefaultTableBehavior.wdWord8TableBehavior;

        object oAutoFitBehavior = Word.WdAutoFitBehavior.wdAutoFitFixed;



        // Range() with no arguments spans the whole document. Moving it by as many characters as
        // its end position collapses it and pushes it to the end of the document.
        Word.Range currentRange = Word_doc.Range();

        object wdCharacter = Word.WdUnits.wdCharacter;

        object oStart = currentRange.End;

        currentRange.Move(ref wdCharacter, ref oStart);



        // Fixed autofit keeps column widths from following the cell contents; widths are set
        // afterwards with Word_Tabelle_Zellenbreite.
        Word.Table newTable = currentRange.Tables.Add(currentRange, iRows, iColumns, ref oDefaultTableBehavior, ref oAutoFitBehavior);



        //Set Border

        if(bVisible) {

          // bVisible switches both the outer and inner borders together between single lines and
          // none.
          newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;

          newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;

        } else {

          newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleNone;

          newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleNone;

        }



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }



    }



    /// <summary>
    /// A row of -1 means the width applies to the whole column rather than to one row.
    /// </summary>
    public void Word_Tabelle_Zellenbreite(int iColumn, double fWidth, bool bAufteilen) {

        Word_Tabelle_Zellenbreite(-1, iColumn, fWidth, bAufteilen);

    }



    public void Word_Tabelle_Zellenbreite(int iRow, int iColumn, double fWidth) {

      Word_Tabelle_Zellenbreite(iRow, iColumn, fWidth, false);

    }



    /// <summary>
    /// Sets a preferred width in centimetres on the last table. Depending on iRow and bAufteilen it
    /// targets one column, all columns, one cell or a whole row. Word numbers rows and columns from
    /// 1.
    /// </summary>
    public void Word_Tabelle_Zellenbreite(int iRow, int iColumn, double fWidth, bool bAufteilen) {

      try {

        // Tables are appended at the document end, so the highest index is the table most recently
        // added by Word_Tabelle.
        Word.Table vtab = Word_doc.Tables[Word_doc.Tables.Count];

        int iRows = vtab.Rows.Count;

        int iColumns = vtab.Columns.Count;



        // The leftover width is shared by the other columns. Example: a 16 cm table with 4 columns
        // and fWidth 4 gives (16 - 4) / 3 = 4 cm for each other column, so the row totals 16 cm.
        double rest = (c_dTabelle_Breite - fWidth) / (iColumns - 1) ;



        //Hier wird die Tabellenbreite gleichmässig auf alle Spalten verteilt

        vtab.PreferredWidthType = Word.WdPreferredWidthType.wdPreferredWidthPoints;

        // The table's own preferred width is set to 0 in points before any column or cell widths
        // are set.
        vtab.PreferredWidth = 0;



        // First case: iRow -1 without bAufteilen changes only the given column.
        if (iRow == -1 && bAufteilen == false) { //Ganze Spalte breite

          vtab.Columns[iColumn].PreferredWidth = Word_App.CentimetersToPoints(Convert.ToSingle(fWidth));

        } else if (iRow == -1 && bAufteilen != false) {//Alle Zellen von der Spalte breite

          // Second case: iRow -1 with bAufteilen gives fWidth to the chosen column and rest to
          // every other column.
          for (int i = 1; i <= iColumns; i++) {

            if (i == iColumn) {

              vtab.Columns[i].PreferredWidth = Word_App.CentimetersToPoints(Convert.ToSingle(fWidth));

            } else {

              vtab.Columns[i].PreferredWidth = Word_App.CentimetersToPoints(Convert.ToSingle(rest));

            }

          }

        } else if (bAufteilen == false) {//Nur eine Zelle breiter, eine reihe und spalte

          // Third case: a row number without bAufteilen widens only the single cell, leaving its
          // neighbours as they are.
          vtab.Cell(iRow, iColumn).PreferredWidth = Word_App.CentimetersToPoints(Convert.ToSingle(fWidth));

        } else { //Ganze Zeile breiter

          // Fourth case: like the second, but applied cell by cell within one row, so other rows
          // keep their widths.
          for (int i = 1; i <= iColumns; i++) {

            if (i == iColumn) {

              vtab.Cell(iRow, i).PreferredWidth = Word_App.CentimetersToPoints(Convert.ToSingle(fWidth));

            } else {

              vtab.Cell(iRow, i).PreferredWidth = Word_App.CentimetersToPoints(Convert.ToSingle(rest));

            }

          }

        }







      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.StackTrace);

      }



    }



    /// <summary>
    /// Merges the cells from iColumn to iColumn2 in one row of the last table. After the merge,
    /// later column indices in that row shift down.
    /// </summary>
    public void Word_Tabelle_Zellen_verbinden(int iRow, int iColumn, int iColumn2) {

      try {

        Word.Table tabIndex = Word_doc.Tables[Word_doc.Tables.Count]; //Aktuellen TabelleIndex



        tabIndex.Cell(iRow, iColumn).Merge(tabIndex.Cell(iRow, iColumn2));

      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.StackTrace);

      }

    }



    public void Word_Tabelle_Text_8(int iRow, int iColumn, String strText) {

      Word_Tabelle_Text(iRow, iColumn, strText, false, false, c_iFont_Text_8);

    }



    public void Word_Tabelle_Text_10(int iRow, int iColumn, String strText) {

      Word_Tabelle_Text(iRow, iColumn, strText, false, false, c_iFont_Text_10);

    }



    public void Word_Tabelle_Text(int iRow, int iColumn, String strText) {

      Word_Tabelle_Text(iRow, iColumn, strText, false, false, c_iFont_Text_10);

    }



    /// <summary>
    /// Maps bZentriert to the alignment codes: true gives Middle (0) and false gives Left (-1);
    /// Right cannot be chosen through this overload.
    /// </summary>
    public void Word_Tabelle_Text(int iRow, int iColumn, String strText, bool bBold, bool bZentriert, int iFontSize) {

      int iAlign = -1;

      if(bZentriert == true) {

        iAlign = 0;

      }

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAlign, iFontSize);

    }



    /// <summary>
    /// The short table text overloads pass zero indents and choose 8 or 10 pt; the overloads
    /// without a size in their name use 10 pt.
    /// </summary>
    public void Word_Tabelle_Text_8(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, 0.0, 0.0, c_iFont_Text_8);

    }



    public void Word_Tabelle_Text_10(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, 0.0, 0.0, c_iFont_Text_10);

    }



    public void Word_Tabelle_Text(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, 0.0, 0.0, c_iFont_Text_10);

    }



    public void Word_Tabelle_Text(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung, int iFontSize) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, 0.0, 0.0, iFontSize);

    }



    public void Word_Tabelle_Text(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung, double dEinzugRechts, double dEinzugLinks) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, dEinzugRechts, dEinzugLinks, c_iFont_Text_10);

    }





    public void Word_Tabelle_Text_8(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung, double dEinzugRechts, double dEinzugLinks) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, dEinzugRechts, dEinzugLinks, c_iFont_Text_8);

    }



    public void Word_Tabelle_Text_10(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung, double dEinzugRechts, double dEinzugLinks) {

      Word_Tabelle_Text(iRow, iColumn, strText, bBold, iAusrichtung, dEinzugRechts, dEinzugLinks, c_iFont_Text_10);

    }



    public void Word_Tabelle_Text_8(int iRow, int iColumn, String strText, String strSuffix, bool bBold,  int iAusrichtung, bool bSuffixHochgestellt) {

      Word_Tabelle_Text(iRow, iColumn, strText, strSuffix, bBold, iAusrichtung, bSuffixHochgestellt, c_iFont_Text_8);

    }



    public void Word_Tabelle_Text_10(int iRow, int iColumn, String strText, String strSuffix, bool bBold,  int iAusrichtung, bool bSuffixHochgestellt) {

      Word_Tabelle_Text(iRow, iColumn, strText, strSuffix, bBold, iAusrichtung, bSuffixHochgestellt, c_iFont_Text_10);

    }



    public void Word_Tabelle_Text(int iRow, int iColumn, String strText, String strSuffix, bool bBold,  int iAusrichtung, bool bSuffixHochgestellt) {

      Word_Tabelle_Text(iRow, iColumn, strText, strSuffix, bBold, iAusrichtung, bSuffixHochgestellt, c_iFont_Text_10);

    }



    /// <summary>
    /// Writes text and then a suffix into one cell of the last table. The whole cell is reset to
    /// normal position first, and then only the suffix is raised or lowered.
    /// </summary>
    private void Word_Tabelle_Text(int iRow, int iColumn, String strText, String strSuffix, bool bBold,  int iAusrichtung, bool bSuffixHochgestellt, int iFontSize) {



      try {



        Word.Table tabIndex = Word_doc.Tables[Word_doc.Tables.Count];



        // A cell's range includes its end-of-cell mark, and text inserted with InsertAfter goes in
        // front of that mark, after any existing cell text.
        Word.Range rg = tabIndex.Cell(iRow, iColumn).Range;

        rg.InsertAfter(strText);



        rg.Font.Size = iFontSize;

        // Bold is only ever switched on here; a cell that is already bold stays bold when bBold is
        // false.
        if(bBold) {

          rg.Font.Bold = 1;

        }

        // Superscript and subscript are cleared on the whole cell so that earlier suffix
        // formatting does not carry over to the main text.
        rg.Font.Superscript = 0;

        rg.Font.Subscript = 0;



        //Suffix

        rg = tabIndex.Cell(iRow, iColumn).Range;

        // The cell range is fetched again so the suffix is appended after the text just inserted.
        rg.InsertAfter(strSuffix);

        // The suffix stands in front of the end-of-cell mark; only it is raised or lowered.
        object iStart = rg.End - strSuffix.Length - 1;

        object iEnd = rg.End;

        rg = Word_doc.Range(ref iStart, ref iEnd);



        rg.Font.Size = iFontSize;

        if(bBold) {

          rg.Font.Bold = 1;

        }

        rg.Font.Superscript = 0;

        rg.Font.Subscript = 0;



        // The suffix is set either superscript or subscript, so it is never left at normal
        // position.
        if(bSuffixHochgestellt) {

          rg.Font.Superscript = 1;

        } else {

          rg.Font.Subscript = 1;

        }



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }



    }







    /// <summary>
    /// Appends text to one cell of the last table, then sets its size, bold, indents and alignment
    /// from the TabelleAusrichtung code.
    /// </summary>
    public void Word_Tabelle_Text(int iRow, int iColumn, String strText, bool bBold,  int iAusrichtung, double dEinzugRechts, double dEinzugLinks, int iFontSize) {



      try {



        Word.Table tabIndex = Word_doc.Tables[Word_doc.Tables.Count];

        Word.Range rg = tabIndex.Cell(iRow, iColumn).Range;

        rg.InsertAfter(strText);



        rg.Font.Size = iFontSize;

        // Position is reset so that text written into a cell that had a raised or lowered suffix
        // comes out normal.
        rg.Font.Superscript = 0;

        rg.Font.Subscript = 0;



        if(bBold) {

          rg.Font.Bold = 1;

        }



        Word_Einzug(rg, dEinzugRechts, dEinzugLinks);



        // The codes are the integer values of TabelleAusrichtung; a value outside -1..1 matches no
        // case and leaves the alignment as Word has it.
        switch(iAusrichtung) {

          case (int)TabelleAusrichtung.Left:

            rg.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            break;

          case (int)TabelleAusrichtung.Middle:

            rg.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

            break;

          case (int)TabelleAusrichtung.Right:

            rg.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;

            break;

        }



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }

    }





    /// <summary>
    /// Appends one symbol, given by its character number, at the end of the document in Arial,
    /// treating the number as Unicode. It has no try block, so Word errors reach the caller.
    /// </summary>
    public void Word_Sonderzeichen(int iCharacterNumber) {

      object bUnicode = true;        //Unicode = true  ,Ascii = false

      object strFont = c_strFont;



      //Aktuellen doc in range stecken

      Word.Range currentRange = Word_doc.Range();

      object wdCharacter = Word.WdUnits.wdCharacter;

      object oStart = currentRange.End;

      // Collapses the whole-document range to the end of the document, as Word_Tabelle does.
      currentRange.Move(ref wdCharacter, ref oStart);



      //Sobald das zu setzende Sonderzeichen angelegt ist, dass j auf ein

      //leerzeichen stehen!!



      currentRange.InsertSymbol(iCharacterNumber, ref strFont, ref bUnicode, ref missing);

    }



    /// <summary>
    /// Inserts a symbol into a cell of the last table, then applies indents and alignment the same
    /// way as Word_Tabelle_Text.
    /// </summary>
    public void Word_Tabelle_Sonderzeichen(int iRow, int iColumn, int iCharacterNumber,  int iAusrichtung, double dEinzugRechts, double dEinzugLinks) {



      try {



        Word.Table tabIndex = Word_doc.Tables[Word_doc.Tables.Count];



        //Aktuelle Zelle in range stecken

        Word.Range r1 = tabIndex.Cell(iRow, iColumn).Range;



        object bUnicode = true;        //Unicode = true  ,Ascii = false

        object strFont = c_strFont;



        object oCollapseDirection = Word.WdCollapseDirection.wdCollapseEnd;

        // Collapsing to the end puts the range behind the cell's end-of-cell mark.
        r1.Collapse(ref oCollapseDirection);  // hier kommt das zeichen rein

        object iCount = -1;

        object oUnit = Word.WdUnits.wdCell;



        // Moving one cell back from that point brings the range back into the target cell before
        // the symbol is inserted.
        r1.Move(ref oUnit, ref iCount);

        //sonst wird das sonderzeichen an den text gehängt und es sieht strange aus

        r1.InsertSymbol(iCharacterNumber, ref strFont, ref bUnicode, ref missing);



        Word_Einzug(r1, dEinzugRechts, dEinzugLinks);



        switch(iAusrichtung) {

          case (int)TabelleAusrichtung.Left:

            r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            break;

          case (int)TabelleAusrichtung.Middle:

            r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;

            break;

          case (int)TabelleAusrichtung.Right:

            r1.Paragraphs.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;

            break;

        }



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }

    }



    /// <summary>

    ///  Formel Bruch

    ///

    /// </summary>

    /// <param>

    /// \ellipsis statt 20 punkte Übersichtlicher durch  \F(...;...) ,...bleibt im Text stehen

    /// </param>

    public void Word_Formula_Bruch(bool bZeilenumbruch, string strText1, string strText2) {

      // Builds the field code text from two parts, e.g. "1" and "2" give \F(1;2); Word_Formula
      // then inserts it as a field.
      String strText = "\\F(" + strText1 + ";" + strText2 + ")";

      Word_Formula(bZeilenumbruch, strText);

    }



    /// <summary>
    /// Without a table flag the field goes at the document end; the row and column are then
    /// ignored.
    /// </summary>
    public void Word_Formula(String strText) {

      Word_Formula(false, strText, false, 0, 0);

    }



    public void Word_Formula(bool bZeilenumbruch, String strText) {

      Word_Formula(bZeilenumbruch, strText, false, 0, 0);

    }





    /// <summary>
    /// Adds a formula field either at the end of the document or into a cell of the last table.
    /// With bZeilenumbruch it then appends a line break through Word_Text. It has no try block, so
    /// Word errors reach the caller.
    /// </summary>
    public void Word_Formula(bool bZeilenumbruch, String strText, bool bTable, int iRow, int iColumn) {



      //Aktuellen doc in range stecken

      Word.Range currentRange = Word_doc.Range();



      object wdEquation = Word.WdFieldType.wdFieldFormula;

      object EquationText = strText;



      // PreserveFormatting false means formatting applied to the field result is not kept when the
      // field is updated.
      object PreserveFormatting = false;

      object wdCharacter = Word.WdUnits.wdCharacter;

      object oStart = currentRange.End;



      // The table branch positions the range in a cell; the other branch moves the whole-document
      // range to its end.
      if(bTable) {

        object oCollapseDirection = Word.WdCollapseDirection.wdCollapseEnd;



        Word.Table tabIndex = Word_doc.Tables[Word_doc.Tables.Count];



        //Auswaehlen des Textes innerhalb der Tabellen-Zelle

        currentRange = tabIndex.Cell(iRow, iColumn).Range;

        // Collapsed to the cell's end, behind its end-of-cell mark, as in Word_Tabelle_Sonderzeichen.
        currentRange.Collapse(ref oCollapseDirection);



        object iCount = -1;

        // oStart is reused here as the unit argument (wdCell) for the move back into the cell.
        oStart = Word.WdUnits.wdCell;



        currentRange.Move(ref oStart, ref iCount);

      } else {

        //Cursor auf ende des Documents stellen

        currentRange.Move(ref wdCharacter, ref oStart);

      }



      //Add the equation to the current range within the document.

      currentRange.Fields.Add(currentRange, ref wdEquation, ref EquationText, ref PreserveFormatting);



      //ZeilenUmbruch

      if(bZeilenumbruch) {

        // Word_Text("") goes through the overload that passes a line break, so only a break is
        // appended, at 11 pt and left-aligned.
        Word_Text("");

      }



    }





    /// <summary>
    /// Inserts a picture file at the end of the document, then appends a line break. bZentriert
    /// sets the alignment of the range Word_Text formats. An empty file name skips the picture but
    /// still adds the break.
    /// </summary>
    public void Word_Picture(String strFileName, bool bZentriert) {



      try {



        //nimmt sich ein Bild aus dem Verzeichnis- Dateiname wird mitgegeben



        if(strFileName.Length > 0) {

          //Aktuellen doc in range stecken

          Word.Range currentRange = Word_doc.Range();

          object wdCharacter = Word.WdUnits.wdCharacter;

          object oStart = currentRange.End;

          // Collapses to the document end, as in Word_Tabelle.
          currentRange.Move(ref wdCharacter, ref oStart);



          // The picture is embedded and saved with the document, not linked to the file, so the
          // document does not depend on the file remaining in place.
          object oLinkToFile = false;

          object oSaveWithDocument = true;

          currentRange.InlineShapes.AddPicture(strFileName, ref oLinkToFile, ref oSaveWithDocument, ref missing);



        }





        Word_Text(true , false, false, bZentriert, "");



      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }



    }



    /// <summary>
    /// Converts both indents from centimetres to points and sets them on every paragraph of the
    /// range. Note the parameter order: the right indent comes first, then the left.
    /// </summary>
    public void Word_Einzug(Word.Range r, double dright, double dleft) {

      r.ParagraphFormat.LeftIndent = Word_App.CentimetersToPoints(Convert.ToSingle(dleft));

      r.ParagraphFormat.RightIndent = Word_App.CentimetersToPoints(Convert.ToSingle(dright));

    }



    /// <summary>
    /// With bDemo true, writes a red, bold, centred 28 pt "DEMO" into the header and the footer of
    /// the current page, then makes the document read-only. With false it does nothing.
    /// </summary>
    public void _setReport_Demo(bool bDemo) {



      try {



        if(bDemo ==true) {

          // Switching SeekView moves the selection into the header, so the following selection and
          // typing calls act there instead of the body.
          Word_doc.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;

          Word_doc.ActiveWindow.Selection.Font.Size = 28;

          Word_doc.ActiveWindow.Selection.Font.Name = c_strFont;

          Word_doc.ActiveWindow.Selection.Font.Color = Word.WdColor.wdColorRed; //positive rot

          Word_doc.ActiveWindow.Selection.ParagraphFormat.Alignment   = Word.WdParagraphAlignment.wdAlignParagraphCenter;

          Word_doc.ActiveWindow.Selection.Font.Bold = 1;

          Word_doc.ActiveWindow.Selection.TypeText("DEMO");



          Word_doc.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;

          Word_doc.ActiveWindow.Selection.Font.Size = 28;

          Word_doc.ActiveWindow.Selection.Font.Name = c_strFont;

          Word_doc.ActiveWindow.Selection.Font.Color = Word.WdColor.wdColorRed; //positive rot

          Word_doc.ActiveWindow.Selection.ParagraphFormat.Alignment   = Word.WdParagraphAlignment.wdAlignParagraphCenter;

          Word_doc.ActiveWindow.Selection.Font.Bold = 1;

          Word_doc.ActiveWindow.Selection.TypeText("DEMO");



          // The view is returned to the main text before protecting the document; the header and
          // footer must be written first, because protection allows only reading.
          Word_doc.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekMainDocument;



          object PWD = "<demo-protection-password>";

          // The document is protected so that it only allows reading, using the password object
          // set just above.
          Word_doc.Protect(Word.WdProtectionType.wdAllowOnlyReading, ref missing, ref PWD, ref missing, ref missing);

        }

      } catch (Exception ex) {

        Logfile.DocumentInLogFile(ex.Message + ex.Source + ex.StackTrace);

      }

    }

    #endregion

  }

}
