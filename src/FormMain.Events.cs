/*
 * Handles the main form's UI events around a ScottPlot chart of measurement data: paging the X
 * axis from a scroll bar, a hover tooltip, and click-to-select a data point. Check boxes toggle
 * plot elements and store each choice as a bit in Def.EtcConf. It also loads and saves measurement
 * CSVs, prints a screenshot of the form, opens modal settings dialogs and then refreshes menus,
 * and shows connection and device status once GetAllModeData finishes. The handlers share
 * per-point arrays (dateValue, measValue, batteryValue, aveValue) indexed by the point index from
 * GetNearXindex. screenBmp must be captured before printing, and saveWriteFileName is captured on
 * Enter so Validating can restore it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using CyroNix.Common;
using ScottPlot;
using ScottPlot.Plottable;


namespace CyroNix
{
    public partial class FormMain : Form
    {

        #region "プロット表示の表示ページ数"

        /// <summary>
        /// スクロールバー変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlotScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Exceptions are caught and written to the console and the log instead of leaving the
            // event handler, a pattern repeated across these handlers.
            try
            {
                // e.NewValue is the page number that ChangePlotPage turns into an X range.
                ChangePlotPage(e.NewValue);
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        /// <summary>
        /// 横軸を変更する
        /// </summary>
        private void ChangePlotPage()
        {
            // Reuses the scroll bar's current position so the visible X window can be recomputed
            // without a scroll event.
            ChangePlotPage(PlotScrollBar.Value);
        }

        /// <summary>
        /// 横軸を変更する
        /// </summary>
        /// <param name="value">スクロールバー値</param>
        private void ChangePlotPage(int value)
        {
            // Pages are contiguous windows of equal width: page n covers n*w up to (n+1)*w. For
            // example, w = 60 and value = 3 give xmin 180 and xmax 240.
            double plotPerPage = GetPlotPerPage();
            double xmin = value * plotPerPage;
            double xmax = xmin + plotPerPage;
            // Only the X limits change; the Y axis keeps whatever limits it had.
            FormsPlot.Plot.SetAxisLimitsX(xmin, xmax);
        }


        /// <summary>
        /// 横軸の表示フォーマットを取得
        /// </summary>
        /// <param name="samplingRate"></param>
        /// <returns></returns>
        private string GetDateFormat(double samplingRate)
        {
            // 3分以上：年月日 時分秒
            if (samplingRate >= 180)
            {
                // Thresholds are tested from largest down, so exactly 180 gets the full date,
                // 179.9 falls to the time-only format, and 0.5 gets HH:mm:ss.fff.
                return "yyyy/MM/dd HH:mm:ss";
            }
            // 1秒以上：時分秒
            if (samplingRate >= 1)
            {
                // Rates from 1 up to, but not including, 180 show the time without milliseconds.
                return "HH:mm:ss";
            }
            // 1秒未満：時分秒小数点3桁
            return "HH:mm:ss.fff";
        }

        #endregion

        #region "マウスイベント"

        /// <summary>
        /// Runs on every mouse move: it first keeps the view from panning left of zero, then shows
        /// a tooltip for the data point nearest the cursor's X coordinate.
        /// </summary>
        private void FormsPlot_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Axis indexes 0, 0 select the primary X and Y axes, the same pair CSV save reads
                // in auto-range mode.
                AxisLimits plotLimits = FormsPlot.Plot.GetAxisLimits(0, 0);
                //　描画開始時間よりマイナスにならないようにする
                if (plotLimits.XMin < 0)
                {
                    // The span is kept and the window is shifted to start at 0, so the zoom level
                    // survives. For example, XMin -20 with span 100 becomes 0 to 100.
                    FormsPlot.Plot.SetAxisLimitsX(0, plotLimits.XSpan);
                }

                // Without measurement data the per-point arrays indexed below would have nothing
                // at chkNo.
                if (Data.StructMeasData.Count > 0)
                {
                    Point p = e.Location;
                    int y = p.Y - 80;
                    // The index is clamped by GetNearXindex, so the cursor outside the data still
                    // maps to the first or last point.
                    int chkNo = GetNearXindex();
                    string strMess = "";
                    // The average template puts {4} before {3} only in its text. The argument list
                    // below is the same for both templates, so only the template string changes.
                    if (avePlot.IsVisible)
                    {
                        //更新の可能性のある表示文を移動平均表示にして調整
                        strMess = "計測日:{0}\r\n計測時刻:{1}\r\n計測値　:{2}\r\n移動平均:{4}\r\n電池電圧:{3}";
                        // The five-line text is raised further above the cursor than the four-line
                        // one (110 against 90 pixels) so it does not cover the pointer.
                        y = p.Y - 110;
                    }
                    else
                    {
                        strMess = "計測日:{0}\r\n計測時刻:{1}\r\n計測値　:{2}\r\n電池電圧:{3}";
                        y = p.Y - 90;
                    }
                    // chkNo indexes dateValue, measValue, batteryValue and aveValue alike, so each
                    // array must hold one entry per plotted point.
                    strMess = string.Format(strMess,
                                dateValue[chkNo].ToString("yyyy/MM/dd"),
                                dateValue[chkNo].ToString("HH:mm:ss.fff"),
                                measValue[chkNo].ToString(DecimalPointFormat), 
                                batteryValue[chkNo],
                                aveValue[chkNo].ToString(DecimalPointFormat));
                    // The tooltip sits 10 pixels right of the cursor, at the height chosen above.
                    plotTooltip.Show(strMess, FormsPlot, p.X + 10, y);
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }
        /// <summary>
        /// Maps the mouse position in plot coordinates to a point index of measPlot. The comparison
        /// against MaxRenderIndex treats the X coordinate and the point index as one scale.
        /// Negative X gives 0, X at or past MaxRenderIndex gives MaxRenderIndex, and anything
        /// between is resolved by a nearest-X search.
        /// </summary>
        private int GetNearXindex()
        {
            ///Pointではプロットが１点づつ離れてい場合間隔が広くなると、選択が出来なかったが、Coordinatesに変更
            ///2020.09.28 Pointは描画ポイントなので使用しない
            (double X, double Y) mousePos = FormsPlot.GetMouseCoordinates();
            int x = 0;
            if (mousePos.X < 0)
            {
                x = 0;
            }
            else if (mousePos.X >= measPlot.MaxRenderIndex) //MaxRenderIndex = Point数 - 1
            {
                x = measPlot.MaxRenderIndex;
            }
            else
            {
                //2023/5/25 Y毎では計算しにくいので、写真格納Index位置だけを算出するように修正
                (double X, double Y, int _Index) = measPlot.GetPointNearestX(mousePos.X);
                x = _Index;
            }
            return x;
        }

        /// <summary>
        /// Records where the left button went down, so MouseUp can tell a click from a drag.
        /// </summary>
        private void FormsPlot_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // saveLeftClickPoint is shared with FormsPlot_MouseUp, which compares it to
                    // the release location.
                    saveLeftClickPoint = e.Location;
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        private void FormsPlot_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Exact pixel equality is required, so any movement between press and release,
                    // such as a pan, skips point selection.
                    if (saveLeftClickPoint == e.Location)
                    {
                        // Selection only works with data loaded and no measurement running, which
                        // keeps the index stable while the arrays are being filled.
                        if (Data.StructMeasData.Count > 0 && MeasureStartFlg == false)
                        {
                            int chkNo = GetNearXindex();

                            // Clicking the already selected point again hides the line and label,
                            // so a repeated click toggles the selection off.
                            if (vSelectLine.IsVisible == true && vSelectLine.X == chkNo)
                            {
                                SelectLineVisible(false);
                            }
                            else
                            {
                                string strMess = "";
                                if (avePlot.IsVisible)
                                {
                                    // Both templates skip placeholder {4}, and {5} picks the
                                    // average, so one fixed argument list serves whichever
                                    // template is chosen.
                                    strMess = "[{0}] 計測日時:{1} 計測値:{2}、移動平均:{5}、電池電圧:{3}";
                                }
                                else
                                {
                                    strMess = "[{0}] 計測日時:{1} 計測値:{2}、電池電圧:{3}";
                                }
                                strMess = string.Format(strMess,
                                                (chkNo + 1).ToString(),
                                                dateValue[chkNo].ToString("yyyy/MM/dd HH:mm:ss.fff"),
                                                measValue[chkNo].ToString(DecimalPointFormat),
                                                batteryValue[chkNo],
                                                tempValue[chkNo],
                                                aveValue[chkNo].ToString(DecimalPointFormat));
                                // The line's X is set to the index, which is the value compared at
                                // the next click to detect a repeat.
                                vSelectLine.X = chkNo;
                                LblSelectLine.Text = strMess;
                                SelectLineVisible(true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        /// <summary>
        /// Keeps the vertical selection line and its description label shown or hidden together.
        /// </summary>
        private void SelectLineVisible(bool visible)
        {
            vSelectLine.IsVisible = visible;
            LblSelectLine.Visible = visible;
        }

        /// <summary>
        /// Replaces the plot's wheel behaviour with this form's own zoom steps.
        /// </summary>
        private void FormsPlot_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // A negative delta shrinks and a positive delta expands; zero does nothing. The
                // handler then casts e to HandledMouseEventArgs and sets Handled, which stops
                // default wheel processing. If the cast fails, the exception is logged below.
                if (e.Delta < 0)
                {
                    //Downは縮小
                    ChartShrink();
                }
                else if (e.Delta > 0)
                {
                    //Upは拡大
                    ChartExpansion();
                }
                ((HandledMouseEventArgs)e).Handled = true;
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        #endregion

        #region "ツールチップ"

        /// <summary>
        /// Leaving the plot switches the tooltip component off.
        /// </summary>
        private void FormsPlot_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Of the handlers here, only the right-click one sets Active back to true, so
                // hover text stays off after leaving until the next right-click.
                plotTooltip.Active = false;
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        private void FormsPlot_RightClicked(object sender, EventArgs e)
        {
            try
            {
                // Each right-click flips the tooltip between enabled and disabled.
                plotTooltip.Active = !plotTooltip.Active;
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        #endregion

        #region "チェックボックス状態"

        /// <summary>
        /// The check box drives the average plot's visibility and is saved as a bit in Def.EtcConf.
        /// OR sets the bit and AND with the complement clears it, leaving other flags such as the
        /// limit and auto-shrink bits untouched.
        /// </summary>
        private void checkBoxAverage_CheckedChanged(object sender, EventArgs e)
        {
            avePlot.IsVisible = checkBoxAverage.Checked;
            if (checkBoxAverage.Checked)
            {
                Def.EtcConf |= Const.SELECT_AVERAGE;
            }
            else
            {
                Def.EtcConf &= ~Const.SELECT_AVERAGE;
            }
        }

        /// <summary>
        /// Same pattern as the average box, for the upper limit line and the SELECT_HI_LIMIT bit.
        /// </summary>
        private void checkBoxLmtUpper_CheckedChanged(object sender, EventArgs e)
        {
            hMaxLine.IsVisible = checkBoxLmtUpper.Checked;
            if (checkBoxLmtUpper.Checked)
            {
                Def.EtcConf |= Const.SELECT_HI_LIMIT;
            }
            else
            {
                Def.EtcConf &= ~Const.SELECT_HI_LIMIT;
            }
        }

        /// <summary>
        /// Same pattern again, for the lower limit line and the SELECT_LO_LIMIT bit.
        /// </summary>
        private void checkBoxLmtLower_CheckedChanged(object sender, EventArgs e)
        {
            hMinLine.IsVisible = checkBoxLmtLower.Checked;
            if (checkBoxLmtLower.Checked)
            {
                Def.EtcConf |= Const.SELECT_LO_LIMIT;
            }
            else
            {
                Def.EtcConf &= ~Const.SELECT_LO_LIMIT;
            }
        }

        #endregion

        #region "機器設定・機器設定モード２・ログ書き込みモード"

        /// <summary>
        /// The mode-1 dialog runs modally and is disposed when closed. The three menu refreshes run
        /// only afterwards, so they read whatever settings the dialog left behind.
        /// </summary>
        private void MenuDeviceSettingMode1_Click(object sender, EventArgs e)
        {
            FormMode frm = new FormMode(1);
            frm.ShowDialog();
            frm.Dispose();

            UnitMenuEnable();           //計測単位の変更を反映
            SamplingRateMenuEnable();
            DeviceSettingMode2MenuEnable();
        }

        /// <summary>
        /// Unlike mode 1, no menus are refreshed after this dialog closes.
        /// </summary>
        private void MenuDeviceSettingMode2_Click(object sender, EventArgs e)
        {
            FormMode frm = new FormMode(2);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void MenuDeviceSettingLog_Click(object sender, EventArgs e)
        {
            // The log-write dialog normally opens as FormMode(3), but opens as FormMode(2) when
            // the mode-2 menu item is disabled.
            int mode = 3;
            if (MenuDeviceSettingMode2.Enabled == false)//モード2が使用不可のとき
            {
                mode = 2;
            }

            FormMode frm = new FormMode(mode);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        #region "ファイル"

        /// <summary>
        /// CSVファイル読み込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFileDisp_Click(object sender, EventArgs e)
        {
            // Loads a measurement CSV chosen by the user, replaces the plotted data with its rows,
            // and updates the labels, range settings and plot from the file's header values.
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "CSV Files |*.csv";
                ofd.Title = "開くファイルを選択してください";
                // The dialog starts in the log folder or the CSV folder, depending on
                // checkBoxLogSelect.
                if (checkBoxLogSelect.Checked)
                {
                    ofd.InitialDirectory = Def.LogDirPath;
                }
                else
                {
                    ofd.InitialDirectory = Def.CsvDirPath;
                }

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // decimalPoint is filled by the reader through ref and becomes a numeric
                    // format: 2 gives "F2", so 3.14159 displays as 3.14.
                    int decimalPoint = 0;
                    // m_StructCsvMeasData is overwritten through ref. Result false means failure,
                    // while Result true with a non-empty Message means the file was read only
                    // partly.
                    CyroNix.Common.CSV.CsvReadResult result = m_csv.CsvMeasermentRead(ofd.FileName, ref m_StructCsvMeasData, ref decimalPoint);
                    if (result.Result)
                    {
                        // Old plot data is cleared before the file's rows are appended below.
                        ClearPlotData();


                        string unit = m_StructCsvMeasData.Unit;
                        char type = m_StructCsvMeasData.Type;
                        CsvSampling = m_StructCsvMeasData.Sampling;
                        // The file's coefficient replaces the global Def.Coefficient, so it stays
                        // in effect after the file is shown.
                        Def.Coefficient = m_StructCsvMeasData.Coefficient;

                        CsvDecimalPointFormat = "F" + decimalPoint.ToString();

                        // Each CSV row becomes a MeasDataInfo carrying the file-wide unit and type
                        // alongside its own value, battery, temperature and time.
                        foreach (CyroNix.Common.CSV.CsvMeasDataInfo i in m_StructCsvMeasData.MeasData)
                        {
                            Data.MeasDataInfo dat = new Data.MeasDataInfo(i.MeasData, unit, type, i.Battery, i.Temperature, i.MeasTime);
                            Data.StructMeasData.Add(dat);
                        }

                        // Uses the first row's time; if the file produced no rows, indexing [0]
                        // throws and the outer catch logs it.
                        LblStartTime.Text = m_StructCsvMeasData.MeasData[0].MeasTime.ToString("yyyy年MM月dd日　HH:mm:ss");

                        TxtReadFileName.Text = Path.GetFileName(ofd.FileName);
                        LblSampling.Text = m_StructCsvMeasData.Sampling.ToString();
                        //単位が「無し」の場合は「--」を表示する
                        CsvUnitName = unit;
                        LblUnit.Text = (unit == "無し") ? "--" : unit;
                        SetPlotLabelYTitle(true);
                        LblCoefficient.Text = m_StructCsvMeasData.Coefficient.ToString();
                        LblDataCount.Text = Data.StructMeasData.Count.ToString();

                        // The page-width default is set before the plot is built, so
                        // CreatePlotData sees it.
                        SetCmbPageSecDefaultIdx();

                        // The plot is built only if CheckSamplingRate passes, but the range menu
                        // and CSV range below are set either way.
                        if (CheckSamplingRate())
                        {
                            CreatePlotData();
                        }

                        // For CSV data the range menu shows only the original setting, checked.
                        SetRangeMenuForCsvRaed();
                        SetRangeDataCsvRaed(m_StructCsvMeasData.ScaleHi, m_StructCsvMeasData.ScaleLo);

                        // On a partial read the rows read so far are already plotted, and the user
                        // is warned afterwards.
                        if (result.Message != "") //warning
                        {
                            MessageBox.Show(result.Message + "読み込めたところまで描画します。",
                                            "警告",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation
                                            );
                        }
                    }
                    else //error
                    {
                        // On failure the file name goes only to the console and log, while the
                        // user sees a generic message.
                        string messag = "ファイルの読み込みに失敗しました。";
                        string logMess = string.Format("ERROR:{0} ファイル名:{1}", messag, ofd.FileName);
                        Console.Write(logMess);
                        Log.Write(logMess);
                        MessageBox.Show(messag,
                                        "エラー",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error
                                        );
                    }
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        #endregion

        #region "印刷"

        /// <summary>
        /// Prints an image of the whole form. The image is taken before the print dialog opens, so
        /// the dialog itself is not in it.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets screenBmp, which PrintDocument1_PrintPage reads while Print runs.
                CaptureScreen();

                PrintDialog1.Document = PrintDocument1;
                if (PrintDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Print raises PrintPage synchronously, so screenBmp is still alive here and
                    // is disposed only after this returns or the dialog is cancelled.
                    PrintDocument1.Print();
                }
                screenBmp.Dispose();
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        /// <summary>
        /// スクリーンショットを取得
        /// </summary>
        private void CaptureScreen()
        {
            // Captures the form's full client area, menus and plot included.
            screenBmp = CaptureControl(this);
        }

        /// <summary>
        /// The CaptureControl function returns a Bitmap
        /// of a control and it's entire drawn surface.
        /// </summary>
        public Bitmap CaptureControl(Control ctrl)
        {
            // Copies the pixels currently on screen for the control's client area into a new
            // bitmap, using GDI BitBlt between two device contexts. Because the source is the
            // control's on-screen context, anything covering the control at that moment is copied
            // too.
            Graphics screenGraphics = ctrl.CreateGraphics();
            // The bitmap matches the client area size and is created from the screen Graphics, so
            // it takes that surface's resolution.
            Bitmap screenBitmap = new Bitmap(
                ctrl.ClientRectangle.Width,
                ctrl.ClientRectangle.Height,
                screenGraphics
                );
            Graphics bitmapGraphics = Graphics.FromImage(screenBitmap);
            // GetHdc locks each Graphics object until ReleaseHdc, so neither may be used for
            // drawing in between.
            IntPtr srcHdc = screenGraphics.GetHdc();
            IntPtr dstHdc = bitmapGraphics.GetHdc();

            // SRCCOPY copies the source pixels unchanged, from (0,0) of the control to (0,0) of
            // the bitmap, over the full bitmap size.
            BitBlt(
                dstHdc, 0,
                0,
                screenBitmap.Width,
                screenBitmap.Height,
                srcHdc, 0, 0, SRCCOPY
                );

            // Both HDCs are released before their Graphics objects are disposed, as GDI+ requires.
            screenGraphics.ReleaseHdc(srcHdc);
            bitmapGraphics.ReleaseHdc(dstHdc);
            bitmapGraphics.Dispose();
            screenGraphics.Dispose();

            // The caller owns the returned bitmap and must dispose it; BtnPrint_Click does so
            // after printing.
            return screenBitmap;
        }

        /// <summary>
        /// Draws screenBmp on the page, scaled to fit and offset 20 units from the top. The scale
        /// factor applies to both axes, so the aspect ratio is kept.
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                //拡大率設定
                float scaleW = 1.0F;
                //余白設定
                float yoHaku = 20;
                //印刷範囲(Monoでは VisibleClipBounds が空のため用紙の範囲)
                RectangleF bounds = (e.Graphics.VisibleClipBounds.Width > 0) ? e.Graphics.VisibleClipBounds : (RectangleF)e.PageBounds;
                //元画像サイズを超える場合、全部表示されるように拡大率変更
                if (screenBmp.Width > bounds.Width)
                {
                    // A too-wide image is shrunk to page width: 1600 wide on an 800-wide area
                    // gives 0.5.
                    scaleW = bounds.Width / screenBmp.Width;
                }
                //元画像＋余白がプリント設定画像サイズを超える場合、全部表示されるように拡大率変更
                if ((screenBmp.Height + yoHaku) * scaleW > bounds.Height)
                {
                    // The height test uses the already reduced scale. Any new value is smaller, so
                    // width still fits. For example, at 0.5, an image 1200 high plus 20 gives 610,
                    // which exceeds a height of 550, so the scale becomes 550 / 1220, about 0.451.
                    scaleW = bounds.Height / (screenBmp.Height + yoHaku);
                }

                //イメージ印刷
                e.Graphics.DrawImage(screenBmp,
                                    0,
                                    yoHaku,
                                    screenBmp.Width * scaleW,
                                    screenBmp.Height * scaleW);
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }


        #endregion

        #region "CSV保存"


        /// <summary>
        /// Saves the data shown at the current display rate to CSV. In auto-range mode the visible
        /// Y limits are first stored in Def.AutoRangeHi and AutoRangeLo.
        /// </summary>
        private void BtnSaveCsv_Click(object sender, EventArgs e)
        {
            try
            {
                if (SenserRange.Mode == Const.SELECT_RANGE_AUTORANGE)
                {
                    AxisLimits limits = FormsPlot.Plot.GetAxisLimits(0, 0);
                    Def.AutoRangeHi = limits.YMax;
                    Def.AutoRangeLo = limits.YMin;
                }

                // Short-circuit evaluation means MadeCsvDisp runs only when data exists. On
                // success, saveRate records the display rate that CsvOutputCheckDialog later
                // compares against.
                if ((Data.StructMeasData.Count > 0) && MadeCsvDisp())
                {
                    saveRate = SamplingRate.DispRate;
                    ChangeBtnSaveCsvEnable();
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        /// <summary>
        /// Returns true to let the caller proceed, and false only when the user chose to save and
        /// the save failed. The prompt appears only when not measuring, not in CSV mode, with data
        /// present and no plot error, and when the current display rate differs from the last saved
        /// one.
        /// </summary>
        private bool CsvOutputCheckDialog()
        {
            bool ret = false;
            if ((MeasureStartFlg == false) && (CsvMode == false) && (Data.StructMeasData.Count > 0) && (saveRate != SamplingRate.DispRate) && (createPlotError == false))
            {
                if (MessageBox.Show("表示中のデータが保存されていません。" + "\r\n" + "CSVファイルを保存しますか？",
                                    "確認",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The save result is passed back, so a failed save returns false.
                    ret = MadeCsvDisp();
                }
                else
                {
                    // Answering No proceeds without saving.
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Returns true when there is no data or the user confirms, and false only when the user
        /// cancels clearing the current graph.
        /// </summary>
        private bool ClearPlotCheckDialog()
        {
            bool ret = true;
            if (Data.StructMeasData.Count > 0)
            {
                if (MessageBox.Show("現在のグラフをクリアします。",
                                    "確認",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// 計測データ（表示中のサンプリング周期データ）をCSV保存
        /// </summary>
        /// <returns></returns>
        private bool MadeCsvDisp()
        {
            // ret stays false if an exception is thrown, so callers see a failed save.
            bool ret = false;

            try
            {
                List<Data.MeasDataInfo> csvList = new List<Data.MeasDataInfo>();

                // The unit is the current UnitName, while the type comes from the first stored
                // item; that index needs at least one entry, which BtnSaveCsv_Click checks.
                string unit = UnitName;
                char type = Data.StructMeasData[0].Type;
                // The bound is inclusive: indices 0 through nextIndex, that is nextIndex + 1
                // slots.
                for (int i = 0; i <= nextIndex; i++)
                {
                    // When Def.BleSelect is 0 the nullable raw values are written and empty slots
                    // are skipped. Otherwise measValue is written for every index.
                    if (Def.BleSelect == 0)
                    {
                        if (rawMeasValue[i] != null)
                        {
                            csvList.Add(new Data.MeasDataInfo(rawMeasValue[i].Value, unit, type, batteryValue[i], tempValue[i], dateValue[i]));
                        }
                    }
                    else
                    {
                        csvList.Add(new Data.MeasDataInfo(measValue[i], unit, type, batteryValue[i], tempValue[i], dateValue[i]));
                    }
                }
                // Builds the name "[text]-[rate]": a write name of run and a rate printing as 10
                // give "[run]-[10]".
                string fileName = string.Format("[{0}]-[{1}]", TxtWriteFileName.Text, SamplingRate.DispRate.ToString());
                // Also passes the sensor range and unit, and returns whether MadeMeasCsvFile
                // reported success.
                ret = m_csv.MadeMeasCsvFile(fileName, csvList, SamplingRate.DispRate, SenserRange.Hi, SenserRange.Lo, unit);
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }

            return ret;
        }

        #endregion

        #region "平均値設定"
        /// <summary>
        /// After the modal average dialog closes, the label shows Def.AverageCount. The plot is
        /// rebuilt only when not measuring and the sampling-rate check passes, so the new average
        /// applies to loaded data.
        /// </summary>
        private void MenuAvarage_Click(object sender, EventArgs e)
        {
            try
            {
                FormAverage frm = new FormAverage();
                frm.ShowDialog();
                frm.Dispose();
                LblAverage.Text = Def.AverageCount.ToString();

                if (!MeasureStartFlg)
                {
                    if (CheckSamplingRate())
                    {
                        CreatePlotData();
                    }
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(messag);
                Log.Write(messag);
            }
        }

        #endregion

        #region "補正値"
        /// <summary>
        /// Same flow as the average menu: after the dialog, the label shows Def.Coefficient and
        /// stored data is replotted when not measuring.
        /// </summary>
        private void MenuCoefficient_Click(object sender, EventArgs e)
        {
            try
            {
                FormCoefficient frm = new FormCoefficient();
                frm.ShowDialog();
                frm.Dispose();
                LblCoefficient.Text = Def.Coefficient.ToString();

                if (!MeasureStartFlg)
                {
                    if (CheckSamplingRate())
                    {
                        CreatePlotData();
                    }
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(messag);
                Log.Write(messag);
            }
        }

        #endregion

        #region "規格値設定"
        /// <summary>
        /// Only the limit labels are refreshed after the dialog; no plot rebuild is triggered here.
        /// </summary>
        private void MenuLimitSetiing_Click(object sender, EventArgs e)
        {
            FormLimit frm = new FormLimit();
            frm.ShowDialog();
            frm.Dispose();
            LblLmtUpper.Text = Def.LimitHi.ToString();
            LblLmtLower.Text = Def.LimitLo.ToString();
        }
        #endregion

        #region "端末接続"

        /// <summary>
        /// Polls m_GetAllModeData. While it is in RUN the timer keeps ticking. Any other state
        /// stops the timer once: END is treated as success, and every other state as failure with
        /// the error message shown.
        /// </summary>
        private void GetAllModeDataTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (m_GetAllModeData.Stat == GetAllModeData.STATE.RUN)
                {
                    return;
                }

                GetAllModeDataTimer.Stop();
                if (m_GetAllModeData.Stat == GetAllModeData.STATE.END)
                {
                    // These calls run before Mode.Mode1WriteData.Mode3TremNo is read below, so the
                    // terminal menu and status text see the values as they stand after them.
                    Mode.Mode1ReadToWrite();
                    Mode.Mode2ReadToWrite();

                    Def.DeviceRangeHi = Mode.GetScaleHi();
                    Def.DeviceRangeLo = Mode.GetScaleLo();
                    SetMenuTermCheck(Mode.Mode1WriteData.Mode3TremNo);
                    // The status is set before the enable updates, so ConnectFlg already holds the
                    // new state when they run.
                    DisptoolStripComStatus(true);
                    ChangeBtnEnable();
                    ChangeMenuEnable();
                    UnitMenuEnable();
                    SamplingRateMenuEnable();
                    DeviceSettingMode2MenuEnable();
                }
                else
                {
                    // On failure the message comes from ErrMsg, the status shows not connected,
                    // and the connect menu item is unchecked.
                    MessageBox.Show(m_GetAllModeData.ErrMsg, "警告");
                    DisptoolStripComStatus(false);
                    ChangeBtnEnable();
                    ChangeMenuEnable();
                    MenuTermOpen.Checked = false;
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(messag);
                Log.Write(messag);
            }
        }

        /// <summary>
        /// Clears all seven terminal menu items, then checks the one whose Def.TERM_TYPE constant
        /// equals selNo. An unknown value leaves all seven unchecked.
        /// </summary>
        private void SetMenuTermCheck(int selNo)
        {
            MenuTermKind_0.Checked = false;
            MenuTermKind_1.Checked = false;
            MenuTermKind_2.Checked = false;
            MenuTermKind_3.Checked = false;
            MenuTermKind_4.Checked = false;
            MenuTermKind_5.Checked = false;
            MenuTermKind_6.Checked = false;
            switch (selNo)
            {
                case Def.TERM_TYPE_0:
                    MenuTermKind_0.Checked = true;
                    break;
                case Def.TERM_TYPE_1:
                    MenuTermKind_1.Checked = true;
                    break;
                case Def.TERM_TYPE_2:
                    MenuTermKind_2.Checked = true;
                    break;
                case Def.TERM_TYPE_3:
                    MenuTermKind_3.Checked = true;
                    break;
                case Def.TERM_TYPE_4:
                    MenuTermKind_4.Checked = true;
                    break;
                case Def.TERM_TYPE_5:
                    MenuTermKind_5.Checked = true;
                    break;
                case Def.TERM_TYPE_6:
                    MenuTermKind_6.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the status text from the terminal name plus a connected or not-connected suffix,
        /// and sets ConnectFlg, which DispLblDeviceStatus reads.
        /// </summary>
        private void DisptoolStripComStatus(bool stat)
        {
            string tremName = Def.GetTermName(Mode.Mode1WriteData.Mode3TremNo);
            if (stat)
            {
                tremName += "：" + "接続中";
                ConnectFlg = true;
            }
            else
            {
                tremName += "：" + "未接続";
                ConnectFlg = false;
            }

            toolStripComStatus.Text = tremName;
        }

        /// <summary>
        /// Passing false hides the label and returns early without updating DaviceStatus_old. When
        /// connected, each known status code gets its text, and the label is hidden only for
        /// normal. An unknown code empties the text without changing visibility. When not
        /// connected, only the prefix text is set.
        /// </summary>
        private void DispLblDeviceStatus(bool stat)
        {
            string strMess = "装置状態： ";
            if (stat == false)
            {
                LblDeviceStatus.Visible = false;
                return;
            }

            if (ConnectFlg)
            {
                switch (Data.DaviceStatus)
                {
                    case Def.DEVICE_STATUS_NORMAL:
                        LblDeviceStatus.Visible = false;     // 正常は表示しない
                        strMess += "1:正常";
                        break;
                    case Def.DEVICE_STATUS_LOGFUL:
                        LblDeviceStatus.Visible = true;
                        strMess += "01:ログフル";
                        break;
                    case Def.DEVICE_STATUS_I:
                        LblDeviceStatus.Visible = true;
                        strMess += "11:i.Err";
                        break;
                    case Def.DEVICE_STATUS_TP:
                        LblDeviceStatus.Visible = true;
                        strMess += "12:tP.Er";
                        break;
                    case Def.DEVICE_STATUS_L:
                        LblDeviceStatus.Visible = true;
                        strMess += "13:L.Err";
                        break;
                    case Def.DEVICE_STATUS_SM:
                        LblDeviceStatus.Visible = true;
                        strMess += "14:Sm.Er";
                        break;
                    case Def.DEVICE_STATUS_C:
                        LblDeviceStatus.Visible = true;
                        strMess += "15:C.Err";
                        break;
                    case Def.DEVICE_STATUS_RM:
                        LblDeviceStatus.Visible = true;
                        strMess += "16:rM.Er";
                        break;
                    default:
                        strMess = "";
                        break;
                }
            }
            LblDeviceStatus.Text = strMess;

            // Logs only on a change into a code greater than normal. For example, normal, LOGFUL,
            // LOGFUL, normal, LOGFUL logs twice. The test relies on error codes comparing greater
            // than DEVICE_STATUS_NORMAL.
            if (Data.DaviceStatus > Def.DEVICE_STATUS_NORMAL && Data.DaviceStatus != DaviceStatus_old)
            {
                string deviceStat = "ERROR: " + strMess;
                Log.Write(deviceStat);
            }
            // Stored on every call that gets this far, so the next call compares against the
            // latest status.
            DaviceStatus_old = Data.DaviceStatus;
        }

        #endregion

        #region レンジ調整
        /// <summary>
        /// For CSV data only the device-set item is checked, relabelled as the original setting.
        /// </summary>
        private void SetRangeMenuForCsvRaed()
        {
            RangeMenuCheckAllReset();
            MenuSensorRange_DeviceSet.Text = "オリジナル設定";
            MenuSensorRange_DeviceSet.Checked = true;
        }

        /// <summary>
        /// For live measurement the item matching Def.RangeSelect is checked. In manual mode the
        /// upper bound is matched by menu text, and the lower bound by zero, by symmetry, or by
        /// menu text.
        /// </summary>
        private void SetRangeMenuForMeasure()
        {
            RangeMenuCheckAllReset();
            MenuSensorRange_DeviceSet.Text = "自動（機器設定）";

            if (Def.RangeSelect == Const.SELECT_RANGE_DEVICE)
            {
                MenuSensorRange_DeviceSet.Checked = true;
            }
            else if (Def.RangeSelect == Const.SELECT_RANGE_AUTORANGE)
            {
                MenuSensorRange_Auto.Checked = true;
            }
            else
            {

                List<ToolStripMenuItem> menuPlusList = new List<ToolStripMenuItem>()
                    {
                       //計測単位で文言変更させた一部対応（-もマニュアルも）
                        MenuSensorRangePlus_0,MenuSensorRangePlus_1,MenuSensorRangePlus_2,MenuSensorRangePlus_3,
                        MenuSensorRangePlus_4,MenuSensorRangePlus_5,MenuSensorRangePlus_6, MenuSensorRangePlus_7,
                        MenuSensorRangePlus_8,MenuSensorRangePlus_9,MenuSensorRangePlus_10,MenuSensorRangePlus_11, MenuSensorRangePlus_12
                    };
                foreach (ToolStripMenuItem item in menuPlusList)
                {
                    // Menu text is parsed with the current culture and truncated, so "2.5"
                    // compares as 2. Text that is not a number throws here.
                    if ((int)double.Parse(item.Text) == Def.ManualRangeHi)
                    {
                        item.Checked = true;
                    }
                }

                // The order matters: a lower bound of 0 wins even when the upper bound is also 0.
                // Otherwise Hi 5 with Lo -5 selects the coupled item, and any other value is
                // matched against the minus items.
                if (Def.ManualRangeLo == 0)
                {
                    MenuSensorRangeNonMinus.Checked = true;
                }
                else if ((-Def.ManualRangeHi) == Def.ManualRangeLo)
                {
                    MenuSensorRangeCoupling.Checked = true;
                }
                else
                {
                    List<ToolStripMenuItem> menuMinusList = new List<ToolStripMenuItem>()
                    {
                        MenuSensorRangeMinus_01, MenuSensorRangeMinus_02, MenuSensorRangeMinus_03,
                        MenuSensorRangeMinus_04, MenuSensorRangeMinus_05
                    };
                    foreach (ToolStripMenuItem item in menuMinusList)
                    {
                        if ((int)double.Parse(item.Text) == Def.ManualRangeLo)
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks all 22 range items (2 mode items, 13 plus, 2 lower-mode, 5 minus), so callers
        /// can check exactly one per group afterwards.
        /// </summary>
        private void RangeMenuCheckAllReset()
        {
            MenuSensorRange_DeviceSet.Checked = false;
            MenuSensorRange_Auto.Checked = false;

            MenuSensorRangePlus_0.Checked = false;
            MenuSensorRangePlus_1.Checked = false;
            MenuSensorRangePlus_2.Checked = false;
            MenuSensorRangePlus_3.Checked = false;
            MenuSensorRangePlus_4.Checked = false;
            MenuSensorRangePlus_5.Checked = false;
            MenuSensorRangePlus_6.Checked = false;
            MenuSensorRangePlus_7.Checked = false;
            MenuSensorRangePlus_8.Checked = false;
            MenuSensorRangePlus_9.Checked = false;
            MenuSensorRangePlus_10.Checked = false;
            MenuSensorRangePlus_11.Checked = false;
            MenuSensorRangePlus_12.Checked = false;

            MenuSensorRangeNonMinus.Checked = false;
            MenuSensorRangeCoupling.Checked = false;

            MenuSensorRangeMinus_01.Checked = false;
            MenuSensorRangeMinus_02.Checked = false;
            MenuSensorRangeMinus_03.Checked = false;
            MenuSensorRangeMinus_04.Checked = false;
            MenuSensorRangeMinus_05.Checked = false;

        }



        /// <summary>
        /// A loaded CSV starts in device-range mode, with both the original and the display range
        /// set to the file's scale values.
        /// </summary>
        private void SetRangeDataCsvRaed(double rangeHi, double rangeLo)
        {
            CsvRangeSelect = Const.SELECT_RANGE_DEVICE;
            CsvOriginalRangeHi = rangeHi;
            CsvOriginalRangeLo = rangeLo;
            CsvDispRangeHi = CsvOriginalRangeHi;
            CsvDispRangeLo = CsvOriginalRangeLo;
        }


        #endregion

        #region "書き込みファイル名のチェック"

        /// <summary>
        /// Validated runs only when Validating was not cancelled. Empty text is ignored, so
        /// Def.CsvFileName keeps its earlier value, while non-empty text is stored and clears the
        /// error flag.
        /// </summary>
        private void TxtWriteFileName_Validated(object sender, EventArgs e)
        {
            try
            {
                //入力ミスでファイル名が無くてもファイル名変更失敗にならないようにした
                if(TxtWriteFileName.Text != "")
                {
                    Def.CsvFileName = TxtWriteFileName.Text;
                    writeFileNameError = false;
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        private void TxtWriteFileName_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Any invalid file-name character triggers the prompt. Yes restores the name saved
                // on Enter and lets validation pass. No marks the error and cancels validation,
                // which keeps focus in the text box.
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
                if (TxtWriteFileName.Text.IndexOfAny(invalidFileNameChars) >= 0)
                {
                    if (MessageBox.Show("ファイル名に使用できない文字が含まれています。" + "\r\n" + "変更前の名称に戻しますか？",
                                        "エラー",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        TxtWriteFileName.Text = saveWriteFileName;
                    }
                    else
                    {
                        writeFileNameError = true;
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string messag = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(messag);
                Log.Write(messag);
            }
        }

        /// <summary>
        /// The name is snapshotted only when no error is pending, so returning after a refused name
        /// keeps the last good name as the restore point.
        /// </summary>
        private void TxtWriteFileName_Enter(object sender, EventArgs e)
        {
            if (writeFileNameError == false)
            {
                saveWriteFileName = TxtWriteFileName.Text;
            }
        }
        #endregion

        #region "チャート表示自動縮小チェックボックス"
        /// <summary>
        /// Only persists the auto-shrink bit; no plot element is changed here.
        /// </summary>
        private void checkBoxChartAutoShrink_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxChartAutoShrink.Checked)
            {
                Def.EtcConf |= Const.SELECT_AUTO_SHRINK;
            }
            else
            {
                Def.EtcConf &= ~Const.SELECT_AUTO_SHRINK;
            }
        }

        /// <summary>
        /// Restores check boxes from the EtcConf bits. It only ever sets Checked to true and never
        /// unchecks. Changing Checked raises CheckedChanged, which for the handlers above would
        /// also update plot visibility and set the same bit again.
        /// </summary>
        private void CheckBoxLmtUpperEnabel()
        {
            if ((Def.EtcConf & Const.SELECT_AVERAGE) != 0) { checkBoxAverage.Checked = true; }
            if ((Def.EtcConf & Const.SELECT_HI_LIMIT) != 0) { checkBoxLmtUpper.Checked = true; }
            if ((Def.EtcConf & Const.SELECT_LO_LIMIT) != 0) { checkBoxLmtLower.Checked = true; }
            if ((Def.EtcConf & Const.SELECT_AUTO_SHRINK) != 0) { checkBoxChartAutoShrink.Checked = true; }
        }
        #endregion
    }
}
