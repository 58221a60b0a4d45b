/*
 * Drives the measurement chart: it rebuilds fixed display arrays from the raw samples in
 * Data.StructMeasData on a timer. It keeps the visible X window, tick spacing and scroll bar in
 * step with the page length chosen in cmbPageSec, and updates the current-value labels and the
 * limit alarm. The X axis is a display-sample index, so each conversion to time multiplies by
 * SamplingRate.DispRate (seconds per display point), and each page width divides seconds by it.
 * Starting measurement clears the buffers and, on the non-BLE path, enables CreatePlotTimer, whose
 * ticks call CreatePlotData and then widen or scroll the page. PlotRenderTimer redraws separately,
 * and stopping measurement does one final rebuild and writes the CSV.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using CyroNix.Common;
using ScottPlot;
using ScottPlot.Plottable;

namespace CyroNix
{
    public partial class FormMain : Form
    {
		/// <summary>
		/// Sets the X tick spacing, label formatter and axis title from the selected page length in
		/// seconds. Spacing is in display-sample units: seconds per tick divided by DispRate.
		/// Example: page "60" with DispRate 0.5 gives (1.0/0.5)*10 = 20 samples, a tick every 10 s,
		/// six ticks across the 120-point page. Longer pages switch to the minute, hour and day
		/// formatters. A value with no branch leaves the previous spacing in place; each item added
		/// in InitCmbPageSec has a branch.
		/// </summary>
		private void SelectTickSpacing(){
			// int.Parse needs a current selection holding an integer string; with no selection
			// SelectedItem is null and this line throws.
			var idx = int.Parse(cmbPageSec.SelectedItem.ToString());

			//初期化
			FormsPlot.Plot.XAxis.Ticks(true, true, true);

			if (idx == 1){//0.1*10
				FormsPlot.Plot.XAxis.ManualTickSpacing((0.1/ (SamplingRate.DispRate)) );
				FormsPlot.Plot.XAxis.TickLabelFormat(MsecTickFormatter);
				FormsPlot.Plot.XLabel("秒");
			}else if (idx == 3){//0.1*30
				FormsPlot.Plot.XAxis.ManualTickSpacing((0.1 / (SamplingRate.DispRate)) * 5);
				FormsPlot.Plot.XAxis.TickLabelFormat(MsecTickFormatter);
				FormsPlot.Plot.XLabel("秒");
			}else if (idx == 6){//0.5*10
				FormsPlot.Plot.XAxis.ManualTickSpacing((1.0 / (SamplingRate.DispRate)) );
				FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
				FormsPlot.Plot.XLabel("秒");
			}else if (idx == 12) {//0.5*20
				FormsPlot.Plot.XAxis.ManualTickSpacing((1.0 / (SamplingRate.DispRate)) * 2 );
				FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
				FormsPlot.Plot.XLabel("秒");
			}else if (idx == 30) {//0.5*30
				FormsPlot.Plot.XAxis.ManualTickSpacing((1.0 / (SamplingRate.DispRate)) * 5 );
				FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
				FormsPlot.Plot.XLabel("秒");
			}else if (idx == 60 || idx == 120) {//0.5*10*12、0.5*10*24
				FormsPlot.Plot.XAxis.ManualTickSpacing((1.0 / (SamplingRate.DispRate)) * 10 );
				FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
				FormsPlot.Plot.XLabel("秒");
			}else if (idx == 300) {//0.5*10*60
				FormsPlot.Plot.XAxis.ManualTickSpacing((1.0 / (SamplingRate.DispRate)) * 30 );
				FormsPlot.Plot.XAxis.TickLabelFormat(SecTickFormatter);
				FormsPlot.Plot.XLabel("秒");				
			}else if (idx == 600) {//1*10*60
				FormsPlot.Plot.XAxis.ManualTickSpacing((60.0 / (SamplingRate.DispRate)) );
				FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
				FormsPlot.Plot.XLabel("分");
			}else if (idx == 1200) {//1*10*120
				FormsPlot.Plot.XAxis.ManualTickSpacing((60.0 / (SamplingRate.DispRate)) * 2);
				FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
				FormsPlot.Plot.XLabel("分");
			}else if (idx == 3000) {//1*10*300
				FormsPlot.Plot.XAxis.ManualTickSpacing((60.0 / (SamplingRate.DispRate)) * 5);
				FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
				FormsPlot.Plot.XLabel("分");				
			}else if (idx == 6000 || idx == 12000) {//1*10*600、1*10*1200
				FormsPlot.Plot.XAxis.ManualTickSpacing((60.0 / (SamplingRate.DispRate)) * 10);
				FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
				FormsPlot.Plot.XLabel("分");
			}else if (idx == 18000) {//1*10*1800
				FormsPlot.Plot.XAxis.ManualTickSpacing((60.0 / (SamplingRate.DispRate)) * 30);
				FormsPlot.Plot.XAxis.TickLabelFormat(MinTickFormatter);
				FormsPlot.Plot.XLabel("分");
			}else if (idx == 36000) {//1*10*3600
				FormsPlot.Plot.XAxis.ManualTickSpacing((3600.0 / (SamplingRate.DispRate)));
				FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
				FormsPlot.Plot.XLabel("時間");
			}else if (idx == 108000 || idx == 180000) {//1*10*3600*3、1*10*3600*5
				FormsPlot.Plot.XAxis.ManualTickSpacing((3600.0 / (SamplingRate.DispRate)) * 2);
				FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
				FormsPlot.Plot.XLabel("時間");
			}else if (idx == 360000) {//1*10*3600*10
				FormsPlot.Plot.XAxis.ManualTickSpacing((3600.0 / (SamplingRate.DispRate)) * 6);
				FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
				// The second Ticks argument turns minor ticks off for the longest hour pages; the
				// Ticks(true, true, true) call at the top of the method restores them when another
				// page is chosen.
				FormsPlot.Plot.XAxis.Ticks(true, false, true);
				FormsPlot.Plot.XLabel("時間");
			}else if (idx == 1080000) {//1*10*3600*30
				FormsPlot.Plot.XAxis.ManualTickSpacing((3600.0 / (SamplingRate.DispRate)) * 12);
				FormsPlot.Plot.XAxis.Ticks(true, false, true);
				FormsPlot.Plot.XAxis.TickLabelFormat(HourTickFormatter);
				FormsPlot.Plot.XLabel("時間");
			}else if (idx == 2160000) {
				FormsPlot.Plot.XAxis.ManualTickSpacing((86400.0 / (SamplingRate.DispRate)));
				FormsPlot.Plot.XAxis.TickLabelFormat(DayTickFormatter);
				FormsPlot.Plot.XLabel("日");
			}
		}

		/// <summary>
		/// Moves the X window to one page width around xIndex. Without center the window snaps to a
		/// page boundary: xIndex 27 with 10 points per page gives 20–30. With center xIndex sits
		/// mid-window: floor(27 - 5) = 22 gives 22–32, while xIndex 3 gives -2, clamped to 0–10.
		/// Only the left edge is clamped.
		/// </summary>
		private void SetPageSpan(double xIndex, bool center) {
			var spanNow = GetPlotPerPage();
			var axesStart = Math.Floor(xIndex / spanNow) * spanNow;
			if(center) {
				axesStart = Math.Floor(xIndex - spanNow/2);
			}
			if(axesStart < 0) {
				axesStart = 0;
			}
			FormsPlot.Plot.SetAxisLimitsX(axesStart, axesStart + spanNow);
		}

		/// <summary>
		/// Page width in display points is seconds per page divided by seconds per point, e.g. "60"
		/// at DispRate 0.5 gives 120. Callers divide by this value, which is why CheckSamplingRate
		/// rejects a non-positive DispRate.
		/// </summary>
		private double GetPlotPerPage() {
			return int.Parse(cmbPageSec.SelectedItem.ToString()) / SamplingRate.DispRate; 
		}

		/// <summary>
		/// Exceptions are logged and swallowed so a failing button press leaves the form running.
		/// </summary>
		private void BtnChartExpansion_Click(object sender, EventArgs e) {
			try {			
				ChartExpansion();
			}catch(Exception ex){
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
			}
		}
		/// <summary>
		/// A lower index picks a shorter page, zooming in; at index 0 nothing changes.
		/// </summary>
		private void ChartExpansion() {
			if (cmbPageSec.SelectedIndex - 1 >= 0) { //プルダウンの初期値より小さくはならない
				cmbPageSec.SelectedIndex--;
			}
		}
		private void BtnChartShrink_Click(object sender, EventArgs e) {
			try {
				ChartShrink();
			}catch(Exception ex){
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
			}
		}
		/// <summary>
		/// A higher index picks a longer page, zooming out; at the last item nothing changes.
		/// PlotAutoShrink reuses this as data arrives.
		/// </summary>
		private void ChartShrink() {
			//プルダウンの最後の項目より大きくはならない
			if (cmbPageSec.SelectedIndex + 1 < cmbPageSec.Items.Count) {
				cmbPageSec.SelectedIndex++;
			}
		}

		//初期化
		private void InitCmbPageSec() {
			//プルダウン追加イベントの除外のため、最初に記載しています
			cmbPageSec.DropDownStyle = ComboBoxStyle.DropDownList;
			// The combo is hidden and out of the tab order; its selection is set by
			// SetCmbPageSecDefaultIdx, ChartExpansion and ChartShrink.
			cmbPageSec.TabStop = false;
			cmbPageSec.Visible = false;

			// Items are page lengths in seconds, in ascending order, so index order is zoom order.
			// Each value must stay an integer string for int.Parse and keep its branch in
			// SelectTickSpacing.
			cmbPageSec.Items.AddRange(new string[] { "1", "3" ,"6", "12", "30", "60", "120", "300", "600", "1200", "3000", "6000", "12000", "18000", "36000", "108000", "180000", "360000", "1080000", "2160000" });
			SetCmbPageSecDefaultIdx();
		}

		/// <summary>
		/// Selects the page whose length equals DispRate × samplingNum seconds, e.g. 0.5 × 120 = 60
		/// picks "60" at index 5. The match is on the string form of the double, so a product such
		/// as 1.5, or any value not in the list, falls back to index 0, the shortest page.
		/// </summary>
		private void SetCmbPageSecDefaultIdx() {
			var indx = cmbPageSec.Items.IndexOf((SamplingRate.DispRate * samplingNum).ToString());

			if (indx < 0) {
				cmbPageSec.SelectedIndex = 0;
			}else{
				cmbPageSec.SelectedIndex = indx;
			}
		}
		
		/// <summary>
		/// The plot passes a display-sample index; multiplying by DispRate gives seconds, and each
		/// formatter divides to its unit and rounds to a whole number. Example: position 7200 at
		/// DispRate 0.5 is 3600 s, which the hour formatter shows as "1".
		/// </summary>
		private String DayTickFormatter(double position){
			return string.Format("{0:0}", position * SamplingRate.DispRate / 86400);
		}		
		private String HourTickFormatter(double position){
			return string.Format("{0:0}", position * SamplingRate.DispRate / 3600);
		}
		private String MinTickFormatter(double position){
			return string.Format("{0:0}", position * SamplingRate.DispRate / 60);
		}
		private String SecTickFormatter(double position){
			return string.Format("{0:0}", position * SamplingRate.DispRate);
		}
		/// <summary>
		/// Keeps up to two decimals for sub-second pages: position 3 at DispRate 0.1 shows "0.3".
		/// </summary>
		private string MsecTickFormatter(double position) {
			return string.Format("{0:0.##}", position * (SamplingRate.DispRate));
		}
		/// <summary>
		/// Called after each rebuild. Once the newest point nextIndex passes the right edge, it
		/// widens the page by one step if autoShrink is on and a longer page exists. Otherwise it
		/// moves the window so its left edge lands on the old centre, a half-page scroll: limits
		/// 0–120 become 60–180.
		/// </summary>
		private void PlotAutoShrink(bool autoShrink) {
			var axes = FormsPlot.Plot.GetAxisLimits(0, 0);	
			if (nextIndex > axes.XMax){
				if (autoShrink && (cmbPageSec.SelectedIndex + 1 < cmbPageSec.Items.Count)) {
					ChartShrink();
				}else {
					FormsPlot.Plot.SetAxisLimitsX(axes.XCenter, axes.XCenter + axes.XSpan);
				}
			}
		}

		/// <summary>
		/// Creates two dotted limit lines from the stored limits and a hidden vertical selection
		/// line, all with dragging disabled. The horizontal lines take part in automatic axis
		/// fitting, so a limit outside the data range stays in view; the vertical line is left out
		/// so its position never stretches the X axis. Line visibility follows the limit
		/// checkboxes, and NowValueUpdate reads it to decide whether a limit raises the alarm.
		/// </summary>
		private void SubLineIntialize() {
			hMaxLine = FormsPlot.Plot.AddHorizontalLine(Common.Def.LimitHi, System.Drawing.Color.Red, 2, LineStyle.Dot);
			hMinLine = FormsPlot.Plot.AddHorizontalLine(Common.Def.LimitLo, System.Drawing.Color.Blue, 2, LineStyle.Dot);
			vSelectLine = FormsPlot.Plot.AddVerticalLine(0, System.Drawing.Color.Black, 2, LineStyle.Dot);
			hMaxLine.DragEnabled = false;
			hMinLine.DragEnabled = false;
			vSelectLine.DragEnabled = false;
			hMaxLine.DragLimitMax = SenserRange.Hi;
			hMinLine.DragLimitMax = SenserRange.Hi;
			hMaxLine.DragLimitMin = SenserRange.Lo;
			hMinLine.DragLimitMin = SenserRange.Lo;
			hMaxLine.IgnoreAxisAuto = false;
			hMinLine.IgnoreAxisAuto = false;
			vSelectLine.IgnoreAxisAuto = true;
			hMaxLine.IsVisible = checkBoxLmtUpper.Checked;
			hMinLine.IsVisible = checkBoxLmtLower.Checked;
			vSelectLine.IsVisible = false;
		}

		/// <summary>
		/// Shows the newest point and drives the alarm. The value tested against the limits is the
		/// moving average or the scaled value, depending on CheckBoxDispMode. The upper limit is
		/// checked first, so a value above it blinks red. When neither limit trips, only the label
		/// of the current mode gets its colour back before blinking stops.
		/// </summary>
		private void NowValueUpdate() {
			if (Data.StructMeasData.Count > 0) {
				int idx = nextIndex;
				double dispVal;
				if (CheckBoxDispMode.Checked) {
					dispVal = aveValue[idx];
				} else {
					dispVal = measValue[idx];
				}
				nowMeasValue = measValue[idx];//下限リミッター、上限リミッターの値との判定のため、表示単位による指数変換はしない
				LblMeasData.Text = nowMeasValue.ToString(DecimalPointFormat);
				LblAveData.Text = aveValue[idx].ToString(DecimalPointFormat);

				//バッテリー、計測数
				LblBattry.Text = batteryValue[idx];
				// nextIndex is zero-based, so the count shown is one more.
				LblDataCount.Text = (idx + 1).ToString();

				if ((Common.Def.LimitHi < dispVal) && (hMaxLine.IsVisible)) {
					blinkColor = Color.Red;
					BlinkTimer.Enabled = true;
				} else {
					if ((dispVal < Common.Def.LimitLo) && (hMinLine.IsVisible)) {
						blinkColor = Color.Blue;
						BlinkTimer.Enabled = true;
					} else {
						if (CheckBoxDispMode.Checked) {
							LblAveData.BackColor = DefaultBackColor;
						} else {
							LblMeasData.BackColor = DefaultBackColor;
						}
						BlinkTimer.Enabled = false;
					}
				}
			}

		}

		/// <summary>
		/// Each tick swaps the label of the current mode between blinkColor and the default colour;
		/// NowValueUpdate chooses the colour and switches the timer on or off.
		/// </summary>
		private void BlinkTimer_Tick(object sender, EventArgs e) {
			if (CheckBoxDispMode.Checked) {
				if (LblAveData.BackColor != blinkColor) {
					LblAveData.BackColor = blinkColor;
				} else {
					LblAveData.BackColor = DefaultBackColor;
				}
			}else {
				if (LblMeasData.BackColor != blinkColor) {
					LblMeasData.BackColor = blinkColor;
				} else {
					LblMeasData.BackColor = DefaultBackColor;
				}
			}
		}

		/// <summary>
		/// Returns the plot to an empty state before a new measurement. It clears the stored
		/// samples and display arrays, stops the alarm, and sets nextIndex and both MaxRenderIndex
		/// values to 0 so only the first, cleared slot can be drawn. The null checks let it run
		/// before the plottables or selection line exist. The view returns to the first page, and
		/// plotMaxMsgDisplayed and createPlotError are reset.
		/// </summary>
		private void ClearPlotData() {
			if(Data.StructMeasData != null) {
				Data.ClearMeasData();
			}

			Array.Clear(measValue, 0, measValue.Length);
			Array.Clear(rawMeasValue, 0, rawMeasValue.Length);
			Array.Clear(batteryValue, 0, batteryValue.Length);
			Array.Clear(tempValue, 0, tempValue.Length);
			Array.Clear(aveValue, 0, aveValue.Length);
			Array.Clear(dateValue, 0, dateValue.Length);

			BlinkTimer.Enabled = false;
			LblMeasData.BackColor = BackColor;
			LblAveData.BackColor = BackColor;

			nextIndex = 0;
			if(measPlot != null) {
				measPlot.MaxRenderIndex = nextIndex;
			}
			if(avePlot != null) {
				avePlot.MaxRenderIndex = nextIndex;
			}
			if(vSelectLine != null) {
				SelectLineVisible(false);
			}

			SetPageSpan(0, false);
			PlotScrollBar.Maximum = 0;
			plotMaxMsgDisplayed = false;
			createPlotError = false;
		}

		/// <summary>
		/// Rebuilds every display array from the start of Data.StructMeasData on each call. A
		/// display clock starts at the first MeasTime and steps DispRate seconds up to the last
		/// MeasTime; each step takes one sample, scales and rounds it, and feeds a moving average.
		/// Local buffers are filled, then the first dispNum entries are copied into the shared
		/// arrays. Result: 0 success, -1 point cap hit, -2 stored-data cap, -3 BLE status failure;
		/// later checks overwrite earlier codes.
		/// </summary>
		private CreatePlotResult CreatePlotData() {
			var cpResult = new CreatePlotResult(0, "", "");

			int dataNum = Data.StructMeasData.Count;
			// Buffers are sized max(maxDateNum, dataNum); dispNum stops at maxDateNum, so writes
			// stay inside them.
			int readIndex = maxDateNum;

			if (dataNum > maxDateNum){
				readIndex = dataNum;
			}

			if(dataNum > 0) {
				double[] plotMeasValue = new double[readIndex];//measValue
				double?[] plotRawMeasValue = new double?[readIndex];//RawMeasValue
				string[] plotBatteryValue = new string[readIndex];//batteryValue
				int[] plotTempValue = new int[readIndex];//tempValue
				DateTime[] plotDateValue = new DateTime[readIndex];//dateValue
				double[] avg = new double[readIndex];//aveValue

				int dispNum = 0;//dispNum plot.maxRenderIndexに使う
													
				double coefficient = Common.Def.Coefficient;//uint型で計算すると、計算結果が不正になるため

				double dispSpan = SamplingRate.DispRate;
				double meansSpan = SamplingRate.DataRate;
	
				DateTime timeAry = Data.StructMeasData[0].MeasTime;
				DateTime nextTimeAry = timeAry.AddSeconds(dispSpan);
				DateTime endTime = Data.StructMeasData[dataNum - 1].MeasTime;//データ描画の最終時間

				//描画処理のループ変数
				var baseIndex = 0;
				int avgCount = Common.Def.AverageCount;//平均値を算出する数
				int cycleIndex = 0;
				// Ring buffer of the last avgCount scaled values. cycleIndex is the next slot to
				// overwrite and sumData holds their running sum, so each average needs one
				// subtraction and one addition.
				double?[] queMeasData = new double?[avgCount];

				int measDataNum = 0;//平均データ数
				double sumData = 0;

				while (DateTime.Compare(timeAry, endTime) <= 0){//timeAryがendTime以前かを比較
					// Before a slot is reused, its old value leaves the sum. With avgCount 3 and
					// values 1, 2, 3, 4, the averages are 1, 1.5, 2, then 4 replaces 1, giving
					// (2+3+4)/3 = 3.
					if (cycleIndex >= avgCount) {
						cycleIndex = 0;
					}
					if (queMeasData[cycleIndex] != null) {
						sumData -= (double)queMeasData[cycleIndex];
					}

					// The break makes this loop run at most once per step, so it acts as an if
					// that reads a sample only while samples remain.
					while (baseIndex < dataNum) {
						// DecimalPointFormat holds a format such as "F2"; removing "F" leaves the
						// digit count used for rounding. The raw array keeps the unscaled value at
						// the same precision.
						plotMeasValue[dispNum] = Math.Round(Data.StructMeasData[baseIndex].MeasData * coefficient, int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
						plotRawMeasValue[dispNum] = Math.Round(Data.StructMeasData[baseIndex].MeasData,				 int.Parse(DecimalPointFormat.Replace("F", "")), MidpointRounding.AwayFromZero);
						plotBatteryValue[dispNum] = Data.StructMeasData[baseIndex].Battery;								
						plotTempValue[dispNum] = Data.StructMeasData[baseIndex].Temperature;							
						queMeasData[cycleIndex] = Math.Round(Data.StructMeasData[baseIndex].MeasData * coefficient, int.Parse(DecimalPointFormat.Replace("F", "")), System.MidpointRounding.AwayFromZero);
						sumData += Math.Round(Data.StructMeasData[baseIndex].MeasData * coefficient, int.Parse(DecimalPointFormat.Replace("F", "")), System.MidpointRounding.AwayFromZero);

						if (measDataNum < avgCount) {
							measDataNum++;
						}							
						cycleIndex++;
						plotDateValue[dispNum] = Data.StructMeasData[baseIndex].MeasTime;

						// Skips the device samples between display points: DispRate 1.0 over
						// DataRate 0.1 advances 10 samples. The int cast truncates, so 0.5 / 0.2
						// advances 2.
						baseIndex = baseIndex + (int)(dispSpan / meansSpan);//次のデータ取得位置　

						break;
					}					
					// measDataNum grows only up to avgCount, so early averages divide by the
					// number of points seen so far.
					if(measDataNum > 0) {
						avg[dispNum] = Math.Round(sumData / measDataNum,
													int.Parse(DecimalPointFormat.Replace("F", "")),
													MidpointRounding.AwayFromZero);
					} else {
						avg[dispNum] = 0;
					}
					timeAry = nextTimeAry;
					nextTimeAry = timeAry.AddSeconds(dispSpan);
					dispNum++;
					// Reaching maxDateNum ends the rebuild with Result -1; later samples are not
					// drawn.
					if(dispNum == maxDateNum) {
						string disp = "描画プロット数が最大になりました。\r\n最大数を超えたデータは描画されません。";
						cpResult.DispMessage = disp;
						cpResult.LogMessage = disp;
						cpResult.Result = -1;
						break;
					}
				}

				Array.Copy(plotMeasValue, measValue, dispNum);
				Array.Copy(plotRawMeasValue, rawMeasValue, dispNum);
				Array.Copy(plotBatteryValue, batteryValue, dispNum);
				Array.Copy(plotTempValue, tempValue, dispNum);
				Array.Copy(avg, aveValue, dispNum);
				Array.Copy(plotDateValue, dateValue, dispNum);

				//ここから下のエラーチェック処理
				if (dispNum - 1 < 0) {
					// Throws when no point was produced, which the loop allows only if the last
					// MeasTime is earlier than the first; both callers catch and log the
					// exception.
					string errMsg = "プロットデータ作成異常";
					throw new Exception(string.Format("ERROR:{0} dataNum:{1}、writeIdx:{2}、startTime:{3}、endTime:{4}", errMsg, dataNum, dispNum, timeAry.ToString("yyyy/MM/dd HH:mm:ss.fff"), endTime.ToString("yyyy/MM/dd HH:mm:ss.fff")));
				}

				// nextIndex is the last valid index, read by NowValueUpdate, PlotAutoShrink and
				// the page calculations. MaxRenderIndex stops the plots from drawing the unused
				// tail of the arrays.
				nextIndex = dispNum - 1;

				measPlot.MaxRenderIndex = nextIndex;
				avePlot.MaxRenderIndex = nextIndex;
				// Highest page number: a last index of 250 with 120 points per page gives 2.
				PlotScrollBar.Maximum = (int)Math.Floor(nextIndex / GetPlotPerPage());
			}

			// This check runs even when there are no samples and overrides a -1 set by the loop.
			if (Data.MeasDataLimitCount) {
				//上限値を超えたことを表示
				string disp = "収集データ数が最大になりました。\r\n計測を停止します。";
				cpResult.DispMessage = disp;
				cpResult.LogMessage = disp;
				cpResult.Result = -2;
			}

			//ble毎回Device Statusが正常か判断
			// 通信異常
			if (Common.Def.BleSelect == (int)Common.Def.BLE_SELECT.BLE_USED) {
				// Runs on every rebuild when BLE is in use; a -3 here overrides the other codes.
				if (m_formBle.BleStartCheck() == -1) {
					string disp = "BLE通信異常です。\r\n装置をリセットして、ペアリングからやり直してください。\r\n計測を停止します。";
					cpResult.DispMessage = disp;
					cpResult.LogMessage = disp;
					cpResult.Result = -3;
				}
			}

			return cpResult;
		}

		/// <summary>
		/// Both rates are divisors in the page, tick and step calculations, so zero or negative
		/// values are logged and shown to the user, and false tells the caller not to draw.
		/// </summary>
		private bool CheckSamplingRate() {
			//サンプリング周期を取得
			bool rlt = true;
			double dispRate = SamplingRate.DispRate;
			double dataRate = SamplingRate.DataRate;
			if ((dispRate <= 0) || (dataRate <= 0)) {
				string msg = "サンプリング周期に異常があるため、描画処理を終了します。";
				string log = string.Format("ERROR:{0} 設定周期:{1}、機器側周期:{2}",msg,dispRate, dataRate);
				Console.Write(log);
				Common.Log.Write(log);
				MessageBox.Show(msg,"エラー",MessageBoxButtons.OK, MessageBoxIcon.Error);
				rlt = false;
			}
			return rlt;
		}

		/// <summary>
		/// Keeps the scroll bar on the page that holds the left edge of the view, e.g. XMin 250 at
		/// 120 points per page is page 2. The value is clamped to 0 and Maximum so an out-of-range
		/// view never sets an invalid Value.
		/// </summary>
		private void FormsPlot_AxesChanged(object sender,EventArgs e) {
			try {
				var pageNo = (int)(Math.Floor(FormsPlot.Plot.GetAxisLimits(0, 0).XMin / GetPlotPerPage()));
				if (pageNo < 0) {
					PlotScrollBar.Value = 0;
				}else if (PlotScrollBar.Maximum < pageNo) {
					PlotScrollBar.Value = PlotScrollBar.Maximum;
				} else {
					PlotScrollBar.Value = pageNo;
				}
			}catch(Exception ex){
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
			}
		}

		/// <summary>
		/// A null unit name gives an empty Y title. "無し" also shows as empty, except when
		/// UnitSelect is in 指数 mode outside CSV mode; there the name is shown as it is.
		/// </summary>
		private void SetPlotLabelYTitle(bool csvMode) {
			var unitName = UnitName;
			if (unitName == null) {
				FormsPlot.Plot.YLabel("");
				return;
			}
			//CSVデータ読み出しの場合、Y軸タイトル単位表示はそのまま残す
			if (csvMode) {
				FormsPlot.Plot.YLabel((unitName == "無し") ? "" : unitName);
				return;
			}

			//USB,BLE接続の場合、Y軸タイトル単位表示はそのまま残す
			//Y軸タイトルと上部の表示単位ラベル用の記載を統一化する
			//USBの場合は「無し」ということがないためそのまま表示する
			
			if(Common.Def.UnitSelect == (int)DispUnit.指数) {
				FormsPlot.Plot.YLabel(unitName);
			}else {
				FormsPlot.Plot.YLabel((unitName == "無し") ? "" : unitName);
			}
		}

		//表示署名の初期化
		private void LabelIntialize(bool csvMode) {
			
			// For CSV reading, the value labels are reset to placeholders and the read-file box
			// replaces the write-file box; the settings labels are left unchanged. The live path
			// below fills them from Common.Def.
			if (csvMode) {
				LblStartTime.Text = "";
				LblAveData.Text = "----";
				LblMeasData.Text = "----";
				LblUnit.Text = "--";
				CsvUnitName = "";
				SetPlotLabelYTitle(csvMode);
				LblDataCount.Text = "--";
				LblSampling.Text = "--";
				LblBattry.Text = "--";

				//ファイル名
				TxtReadFileName.Text = "";
				TxtWriteFileName.Visible = false;
				TxtReadFileName.Visible = true;

				return;
			}
			LblStartTime.Text = "";
			LblAveData.Text = "----";
			LblMeasData.Text = "----";
			// With automatic unit or sampling selection, "--" is shown here, and
			// LblChangeAutoSetting fills in the real value once measurement starts.
			if (Common.Def.UnitSelect == Common.Const.SELECT_AUTO) {
				LblUnit.Text = "--";
			}else if (Common.Def.UnitSelect == (int)DispUnit.指数) {
				LblUnit.Text = Common.Def.DispUnitName();
			} else {
				LblUnit.Text = (Common.Def.DispUnitName() == "無し") ? "--" : Common.Def.DispUnitName();
			}
			SetPlotLabelYTitle(csvMode);
			LblDataCount.Text = "--";
			if (Common.Def.SamplingSelect == Common.Const.SELECT_AUTO) {
				LblSampling.Text = "--";
			}else {
				LblSampling.Text = Common.Def.DispSamplingRate().ToString();
			}
			LblCoefficient.Text = Common.Def.Coefficient.ToString();
			LblBattry.Text = "--";
			LblLmtUpper.Text = Common.Def.LimitHi.ToString();
			LblLmtLower.Text = Common.Def.LimitLo.ToString();
			LblAverage.Text = Common.Def.AverageCount.ToString();
			TxtWriteFileName.Text = Common.Def.CsvFileName;
			TxtReadFileName.Text = "";
			TxtWriteFileName.Visible = true;
			TxtReadFileName.Visible = false;
		}

		/// <summary>
		/// レンジAUTO設定の際	
		/// 計測時間の記載、単位を測定開始ボタンを押した後に表示するようにする
		/// </summary>
		private void LblChangeAutoSetting() {
			//単位
			if (Common.Def.UnitSelect == Common.Const.SELECT_AUTO) {
				// Runs after ClearPlotData at start, so the automatically chosen unit and sampling
				// rate appear once measurement begins.
				LblUnit.Text = (Common.Def.DispUnitName() == "無し")?"--":Common.Def.DispUnitName();
				SetPlotLabelYTitle(false);
			}

			if (Common.Def.SamplingSelect == Common.Const.SELECT_AUTO) {
				LblSampling.Text = Common.Def.DispSamplingRate().ToString();
			}
		}
	
		/// <summary>
		/// Order matters: when ClearPlotCheckDialog returns false, the method returns before
		/// anything is reset, and the buffers are cleared before MeasureStartFlg is set and
		/// measurement starts. The BLE path skips the rate check and the default page selection,
		/// and enables TimerBleStartCheck instead of CreatePlotTimer. The other path also stamps
		/// the start time.
		/// </summary>
		private void BtnMeasStart_Click(object sender, EventArgs e) {
			try {
				if (!StartCheck()) {
					return;
				}
				//計測初回プロット作成時のエラーチェックフラグをリセットしておく				
				ResetErrorDetectFlg();

				if (Common.Def.BleSelect == (int)Common.Def.BLE_SELECT.BLE_USED) {
					//ラベル等の初期化処理
					if (!ClearPlotCheckDialog()) {
						return;
					}
					//CSV出力のエラーチェック
					CsvOutputCheckDialog();
					LabelIntialize(false);
					ClearPlotData();
					MeasureStartFlg = true;
					ChangeBtnEnable();
					ChangeMenuEnable();
					MeasermentStart();

					TimerBleStartCheck.Enabled = true;
				} else {
					//サンプリング周期を取得
					if (!CheckSamplingRate()) {
						return;
					}
					//ラベル等の初期化処理
					if (!ClearPlotCheckDialog()) {
						return;
					}
					//CSV出力のエラーチェック
					CsvOutputCheckDialog();
					ClearPlotData();
					LblChangeAutoSetting();
					SetCmbPageSecDefaultIdx();
					MeasureStartFlg = true;
					ChangeBtnEnable();
					ChangeMenuEnable();
					LblStartTime.Text = DateTime.Now.ToString("yyyy年MM月dd日　HH:mm:ss");
					CreatePlotTimer.Enabled = true;
					MeasermentStart();//開始ログはMeasermentStart()処理の中で出力
				}
			}catch(Exception ex){
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
			}
		}

		private void BtnMeasStop_Click(object sender, EventArgs e) {
			MeasStop();
			// For BLE, the sampling-rate menu is enabled again after stopping.
			if(Common.Def.BleSelect == (int)Common.Def.BLE_SELECT.BLE_USED) {
				SamplingRateMenuEnable();
			}
		}

		/// <summary>
		/// Stops the device and the plot timer, then rebuilds the display arrays once more so the
		/// final samples are included. In auto range mode the current Y limits become the stored
		/// auto range. If samples exist, a CSV is written. When the two rates differ and no rebuild
		/// error occurred, MadeCsvDisp writes display-rate data; otherwise the raw measurements are
		/// written with the device range (BleSelect 0) or the sensor range. The finally block
		/// always clears MeasureStartFlg and restores the buttons, menus and cursor.
		/// </summary>
		private void MeasStop() {
			var OldCursor = Cursor.Current;
			try {
				Cursor.Current = Cursors.WaitCursor;
				MeasermentEnd();
				//BleのDevice Stausが正常になったためReset
				DaviceStatus_old = Common.Def.DEVICE_STATUS_NORMAL;
				//計測停止時にプロット作成タイマー停止
				CreatePlotTimer.Enabled = false;

				// The final rebuild depends on both rates, so it is skipped when they are invalid.
				// Its own errors are logged and the save still runs.
				if (CheckSamplingRate()) {
					try {
						//描画バッファを更新する
						CreatePlotData();
					}catch(Exception ex) {
						string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
						Console.Write(msg);
						Common.Log.Write(msg);
					}
				}

				if (SenserRange.Mode == Common.Const.SELECT_RANGE_AUTORANGE) {
					var axesLm = FormsPlot.Plot.GetAxisLimits(0, 0);
					Common.Def.AutoRangeHi = axesLm.YMax;
					Common.Def.AutoRangeLo = axesLm.YMin;
				}
				if (Data.StructMeasData.Count > 0) {

					double samplingTime = Common.Mode.GetSamplingTime();
					string unitName = UnitName;
					bool saved;
					if ((SamplingRate.DispRate != SamplingRate.DataRate) && (createPlotError == false)) {
						saved = MadeCsvDisp();
					} else {//プロットの描画サンプル周期が装置出力周期と同じ場合は、計測データからCSVデータを作る
						if (Common.Def.BleSelect == 0) {
							saved = m_csv.MadeMeasCsvFile(string.Format("[{0}]-[{1}]", TxtWriteFileName.Text, SamplingRate.DataRate.ToString()), Data.StructMeasData, samplingTime, Common.Def.DeviceRangeHi, Common.Def.DeviceRangeLo, unitName);
						} else {
							saved = m_csv.MadeMeasCsvFile(string.Format("[{0}]-[{1}]", TxtWriteFileName.Text, SamplingRate.DataRate.ToString()), Data.StructMeasData, samplingTime, SenserRange.Hi, SenserRange.Lo, unitName);
						}
					}
					// saveRate records the display rate only when the CSV was written.
					if (saved) {
						saveRate = SamplingRate.DispRate;
					}
				}
				
				return;
			}catch(Exception ex) {
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
				return;
			}finally {
				MeasureStartFlg = false;
				ChangeBtnEnable();
				ChangeMenuEnable();
				Cursor.Current = OldCursor;
			}
		}

		private void ResetErrorDetectFlg() {
			//ログ保存のためのフラグをリセットする
			plotMaxMsgDisplayed = false;
			// Each flag lets CreatePlotTimer_Tick show its warning once per measurement.
			mesDataMaxMsgDisplayed = false;
			//ble専用
			BleErrorDisplayed = false;
		}

		/// <summary>
		/// The timer is stopped while a rebuild runs and restarted at the end, so a slow rebuild or
		/// an open message box never overlaps the next tick. A -1 only warns and continues. A -2 or
		/// -3 stops measurement and leaves the timer off.
		/// </summary>
		private void CreatePlotTimer_Tick(object sender, EventArgs e) {
			try {
				CreatePlotTimer.Stop();
				var rlt = CreatePlotData();

				PlotAutoShrink(checkBoxChartAutoShrink.Checked);

				if((rlt.Result == -1 && !plotMaxMsgDisplayed)
					|| (rlt.Result == -2 && !mesDataMaxMsgDisplayed)
					|| (rlt.Result == -3 && !BleErrorDisplayed)) {

					if (rlt.Result == -1) {
						plotMaxMsgDisplayed = true;
					}else if (rlt.Result == -2) {
						mesDataMaxMsgDisplayed = true;
					}else if (rlt.Result == -3) {
						BleErrorDisplayed = true;
					}
					Common.Log.Write(rlt.LogMessage);
					MessageBox.Show(rlt.DispMessage, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					if(rlt.Result == -2 || rlt.Result == -3) {
						MeasStop();
						return;
					}
				}
				DispLblDeviceStatus(true);
				CreatePlotTimer.Start();				
			}catch(Exception ex) {
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
				// After a rebuild error the timer stays stopped and several settings menus are
				// disabled. createPlotError makes MeasStop write the CSV from the raw
				// measurements.
				MenuSensorRange.Enabled = false;
				MenuAvarage.Enabled = false;
				MenuCoefficient.Enabled = false;
				MenuLimitSetiing.Enabled = false;
				createPlotError = true;
				MessageBox.Show("プロットデータ作成異常のため、描画を停止します。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Redraw loop, separate from data rebuilding: it refreshes the Y axis and limit lines,
		/// updates the current-value labels outside CSV mode, then renders. The finally block
		/// restarts the timer even after an exception, so drawing continues.
		/// </summary>
		private void PlotRenderTimer_Tick(object sender, EventArgs e) {
			PlotRenderTimer.Stop();

			try {
				ChangeAxisY();	
				SetLimitLineY();
				if (!CsvMode) {
					NowValueUpdate();
				}
				FormsPlot.Render(false, true);
				return;
			}catch(Exception ex){
				string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
				Console.Write(msg);
				Common.Log.Write(msg);
				return;
			}finally {
				PlotRenderTimer.Start();
			}
		}
		/// <summary>
		/// The limits are read again on each render, so changed settings move the lines without
		/// recreating them.
		/// </summary>
		private void SetLimitLineY() {
			hMaxLine.Y = Common.Def.LimitHi;
			hMinLine.Y = Common.Def.LimitLo;
		}
	}
}
