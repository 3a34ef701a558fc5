/*
 * Form1 handlers for tuning sixteen petrol-to-gas coefficient boxes, keyboard shortcuts, and a
 * step-by-step auto-tuning procedure. Scroll and preset buttons rewrite numericUpDownArr in place,
 * kept within 1.0 to 2.5. Commands reach the controller through TX_ISR, with a byte of the shared
 * command arrays (Cmd0B, Cmd0F, Cmd09, Cmd1A, Cmd32) set first. Auto_Alg advances Alg_Step on each
 * call, uses Alg_Delay and Alg_Timeout, switches fuel through SwitchtoLPG and SwitchtoPetrol, and
 * writes akoefWork. On success it calls MakeCurve and MakeMAPTable; any Fail call sets Alg_Step to
 * 0, which stops it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
namespace LANLABEX
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Moves all sixteen boxes up or down together. The scroll position, measured from the top,
		/// is compared with akoefWork[0] to get a signed offset. That offset becomes a shift,
		/// limited so the highest box stays at or below 2.5 and the lowest at or above 1.0.
		/// </summary>
		private void vScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			decimal min = numericUpDownArr[0].Value;
			decimal max = numericUpDownArr[0].Value;
			for (int i = 0; i < 16; i++)
			{
				if (min > numericUpDownArr[i].Value)
				{
					min = numericUpDownArr[i].Value;
				}
				if (max < numericUpDownArr[i].Value)
				{
					max = numericUpDownArr[i].Value;
				}
			}
			// The byte cast wraps the inverted position into 0..255 before akoefWork[0] is
			// subtracted. The sign of the result picks raising or lowering.
			int offset = (byte)(byte.MaxValue - vScrollBar1.Value) - akoefWork[0];
			decimal shift;
			if (offset >= 0)
			{
				shift = (decimal)HextoOne((byte)offset) - 1m;
				if (shift + max > 2.5m)
				{
					shift = 2.5m - max;
					// When no room is left (the highest box is already 2.5), the scroll bar is put
					// back to the position whose offset is zero.
					if (shift == 0m)
					{
						vScrollBar1.Value = byte.MaxValue - akoefWork[0];
					}
				}
			}
			else
			{
				shift = (decimal)HextoOne((byte)Math.Abs(offset)) - 1m;
				if (min - shift < 1m)
				{
					shift = min - 1m;
					if (shift == 0m)
					{
						vScrollBar1.Value = byte.MaxValue - akoefWork[0];
					}
				}
				// The size was worked out as a positive amount below the minimum. It is negated
				// here so the loop below subtracts it.
				shift = -shift;
			}
			// While FL_ReadEE_Koef is set, the boxes are not changed; only the scroll bar moves.
			if (!FL_ReadEE_Koef)
			{
				for (int j = 0; j < 16; j++)
				{
					decimal d = numericUpDownArr[j].Value + shift;
					if (d < 1m)
					{
						d = 1m;
					}
					if (d > 2.5m)
					{
						d = 2.5m;
					}
					numericUpDownArr[j].Value = d;
				}
			}
		}

		private void pictureBoxGraph_DoubleClick(object sender, EventArgs e)
		{
			vScrollBar1.Enabled = true;
		}

		private void trackBarSLDelay_ValueChanged(object sender, EventArgs e)
		{
			// Track bar positions 1..6, held there by the two buttons below, show 1, 2, 4, 8, 16
			// and 32 seconds.
			labelSLDelay.Text = Convert.ToString((int)Math.Pow(2.0, trackBarSLDelay.Value - 1)) + " sec";
			Timer_SLDelay = 5;
		}

		private void buttonSLDelayM_Click(object sender, EventArgs e)
		{
			if (trackBarSLDelay.Value > 1)
			{
				trackBarSLDelay.Value--;
			}
		}

		private void buttonSLDelayP_Click(object sender, EventArgs e)
		{
			if (trackBarSLDelay.Value < 6)
			{
				trackBarSLDelay.Value++;
			}
		}

		private void cButtonUsingCable_Click(object sender, EventArgs e)
		{
			// Toggles the flag and sends Cmd32 with byte 2 set to 2 when cable use is on and 1
			// when off. The button caption is switched to match.
			if (UsingCable == 0)
			{
				UsingCable = 1;
				Cmd32[2] = 2;
				cButtonUsingCable.Text = Languages[SelLang, 184];
			}
			else
			{
				UsingCable = 0;
				Cmd32[2] = 1;
				cButtonUsingCable.Text = Languages[SelLang, 183];
			}
			TX_ISR(Cmd32);
		}

		private void buttonCurve1_Click(object sender, EventArgs e)
		{
			// Step i lowers box i by 0.02 × (i − 1) from box 1. For example, box 1 = 1.50 gives
			// box 2 = 1.48 and box 15 = 1.22. Boxes 0 and 1 are never written.
			decimal[] steps = new decimal[16]
			{
			0m,
			0m,
			0.02m,
			0.04m,
			0.06m,
			0.08m,
			0.10m,
			0.12m,
			0.14m,
			0.16m,
			0.18m,
			0.20m,
			0.22m,
			0.24m,
			0.26m,
			0.28m
			};
			for (int i = 2; i <= 15; i++)
			{
				decimal point = numericUpDownArr[1].Value - steps[i];
				if (point > 2.5m)
				{
					point = 2.5m;
				}
				if (point < 1.0m)
				{
					point = 1.0m;
				}
				numericUpDownArr[i].Value = point;
			}
		}

		private void buttonCurve2_Click(object sender, EventArgs e)
		{
			// Copies box 1 into boxes 2..15, clamped to 1.0..2.5, giving a flat curve.
			for (int i = 2; i <= 15; i++)
			{
				decimal point = numericUpDownArr[1].Value;
				if (point > 2.5m)
				{
					point = 2.5m;
				}
				if (point < 1.0m)
				{
					point = 1.0m;
				}
				numericUpDownArr[i].Value = point;
			}
		}

		private void buttonCurve3_Click(object sender, EventArgs e)
		{
			// Same step table as the falling preset, but added. For example, box 1 = 2.40 gives
			// box 6 = 2.50 after the clamp, where 2.40 + 0.10 lands exactly on the limit.
			decimal[] steps = new decimal[16]
			{
			0m,
			0m,
			0.02m,
			0.04m,
			0.06m,
			0.08m,
			0.10m,
			0.12m,
			0.14m,
			0.16m,
			0.18m,
			0.20m,
			0.22m,
			0.24m,
			0.26m,
			0.28m
			};
			for (int i = 2; i <= 15; i++)
			{
				decimal point = numericUpDownArr[1].Value + steps[i];
				if (point > 2.5m)
				{
					point = 2.5m;
				}
				if (point < 1.0m)
				{
					point = 1.0m;
				}
				numericUpDownArr[i].Value = point;
			}
		}

		private void Form1_KeyUp(object sender, KeyEventArgs e)
		{
			// Command keys are ignored while tabPage5 is selected. The function-key tab shortcuts
			// below still work there.
			if (tabControl1.SelectedTab != tabPage5)
			{
				// Keys 1..8 on the main row and keypad toggle bits 0..7 of the first cylinder byte,
				// and 0 toggles bit 0 of the second. The stored bytes are not changed here, so a
				// second press before new state arrives sends the same toggle again.
				if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D8)
				{
					Cmd0F[2] = (byte)(ST1Cyl_Old ^ (1 << e.KeyCode - Keys.D1));
					Cmd0F[3] = ST2Cyl_Old;
					TX_ISR(Cmd0F);
				}
				if (e.KeyCode == Keys.D0)
				{
					Cmd0F[2] = ST1Cyl_Old;
					Cmd0F[3] = (byte)(ST2Cyl_Old ^ 1u);
					TX_ISR(Cmd0F);
				}
				if (e.KeyCode >= Keys.NumPad1 && e.KeyCode <= Keys.NumPad8)
				{
					Cmd0F[2] = (byte)(ST1Cyl_Old ^ (1 << e.KeyCode - Keys.NumPad1));
					Cmd0F[3] = ST2Cyl_Old;
					TX_ISR(Cmd0F);
				}
				if (e.KeyCode == Keys.NumPad0)
				{
					Cmd0F[2] = ST1Cyl_Old;
					Cmd0F[3] = (byte)(ST2Cyl_Old ^ 1u);
					TX_ISR(Cmd0F);
				}
				// G and P send the same Cmd0B bytes as SwitchtoLPG and SwitchtoPetrol, but leave
				// FL_MustLPG unchanged.
				if (e.KeyCode == Keys.G)
				{
					Cmd0B[2] = 2;
					TX_ISR(Cmd0B);
				}
				if (e.KeyCode == Keys.P)
				{
					Cmd0B[2] = 0;
					TX_ISR(Cmd0B);
				}
				if (e.KeyCode == Keys.S)
				{
					// S sends Cmd09 with the driving mode in byte 3 and the sixteen akoefWork
					// codes in bytes 4..19.
					Cmd09[3] = DrivingMode;
					for (int i = 0; i < 16; i++)
					{
						Cmd09[i + 4] = akoefWork[i];
					}
					TX_ISR(Cmd09);
				}
			}
			// F1..F12 select tabs; F4..F6 and F8..F10 also pick a subtab.
			if (e.KeyCode == Keys.F1)
			{
				tabControl1.SelectedTab = tabPage1;
			}
			if (e.KeyCode == Keys.F2)
			{
				tabControl1.SelectedTab = tabPage2;
			}
			if (e.KeyCode == Keys.F3)
			{
				tabControl1.SelectedTab = tabPage3;
			}
			if (e.KeyCode == Keys.F4)
			{
				tabControl1.SelectedTab = tabPage4;
				tabControlDiagnostics.SelectedTab = tabPageDiag1;
			}
			if (e.KeyCode == Keys.F5)
			{
				tabControl1.SelectedTab = tabPage4;
				tabControlDiagnostics.SelectedTab = tabPageDiag2;
			}
			if (e.KeyCode == Keys.F6)
			{
				tabControl1.SelectedTab = tabPage4;
				tabControlDiagnostics.SelectedTab = tabPageDiag3;
			}
			if (e.KeyCode == Keys.F7)
			{
				tabControl1.SelectedTab = tabPage5;
			}
			if (e.KeyCode == Keys.F8)
			{
				tabControl1.SelectedTab = tabPage8;
				tabControlAdvance.SelectedTab = tabPageAdv1;
			}
			if (e.KeyCode == Keys.F9)
			{
				tabControl1.SelectedTab = tabPage8;
				tabControlAdvance.SelectedTab = tabPageAdv2;
			}
			if (e.KeyCode == Keys.F10)
			{
				tabControl1.SelectedTab = tabPage8;
				tabControlAdvance.SelectedTab = tabPageAdv3;
				// F10 is the only key marked handled.
				e.Handled = true;
			}
			if (e.KeyCode == Keys.F11)
			{
				tabControl1.SelectedTab = tabPage7;
			}
			if (e.KeyCode == Keys.F12)
			{
				tabControl1.SelectedTab = tabPage10;
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Opens the documentation folder for the selected language in Explorer; any other
			// language gets the English folder. Failures to start are ignored.
			switch (SLanguage)
			{
			case "Български":
				try
				{
					Process.Start("explorer.exe", Path.Combine(Application.StartupPath, "Docs\\Bg"));
				}
				catch
				{
				}
				break;
			case "ภาษาไทย":
				try
				{
					Process.Start("explorer.exe", Path.Combine(Application.StartupPath, "Docs\\Thai"));
				}
				catch
				{
				}
				break;
			case "Ελληνικά":
				try
				{
					Process.Start("explorer.exe", Path.Combine(Application.StartupPath, "Docs\\Greek"));
				}
				catch
				{
				}
				break;
			default:
				try
				{
					Process.Start("explorer.exe", Path.Combine(Application.StartupPath, "Docs\\Eng"));
				}
				catch
				{
				}
				break;
			}
		}

		private void buttonDemo_Click(object sender, EventArgs e)
		{
			// Opens the localized demo file. If starting it throws, the English file is tried
			// instead, and a second failure is ignored.
			switch (SLanguage)
			{
			case "Български":
				try
				{
					Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoBg.ppt"));
				}
				catch
				{
					try
					{
						Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoEng.ppt"));
					}
					catch
					{
					}
				}
				break;
			case "ภาษาไทย":
				try
				{
					Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoThai.ppt"));
				}
				catch
				{
					try
					{
						Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoEng.ppt"));
					}
					catch
					{
					}
				}
				break;
			case "Ελληνικά":
				try
				{
					Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoGreek.ppt"));
				}
				catch
				{
					try
					{
						Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoEng.ppt"));
					}
					catch
					{
					}
				}
				break;
			default:
				try
				{
					Process.Start(Path.Combine(Application.StartupPath, "Demo\\DemoEng.ppt"));
				}
				catch
				{
				}
				break;
			}
		}

		/// <summary>
		/// Stops auto-tuning: returns to petrol, sets Alg_Step to 0 and shows the reason. Callers
		/// inside Auto_Alg keep running after Fail, but step 0 matches no case in its switch, so
		/// nothing more happens that call.
		/// </summary>
		public void Fail(string Message)
		{
			SwitchtoPetrol();
			Alg_Step = 0;
			buttonSAutoTuning.Text = Languages[SelLang, 30];
			labelKoef2.Text = Message;
		}

		public void SwitchtoLPG()
		{
			// Byte 2 of Cmd0B selects the fuel: 2 here, 0 in SwitchtoPetrol. FL_MustLPG records
			// which one was last requested.
			Cmd0B[2] = 2;
			TX_ISR(Cmd0B);
			FL_MustLPG = true;
		}

		public void SwitchtoPetrol()
		{
			Cmd0B[2] = 0;
			TX_ISR(Cmd0B);
			FL_MustLPG = false;
		}

		public void MakeMAPTable()
		{
			// Every row has the same twelve factors. Columns 4 and 5 are 1.0, and the factors grow
			// to 1.03 toward the last columns.
			float[,] factors = new float[16, 12]
			{
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			},
			{
				1.02f,
				1.02f,
				1.01f,
				1.01f,
				1f,
				1f,
				1.01f,
				1.01f,
				1.02f,
				1.02f,
				1.03f,
				1.03f
			}
			};
			// For each of the 16 ranges, the range coefficient is multiplied by the column factor
			// and converted back to a code. For example, a coefficient of 1.30 gives 1.30 in
			// column 4 and 1.339 in column 11 before conversion.
			for (int i = 0; i <= 15; i++)
			{
				float coefficient = HextoOne(akoefWork[i]);
				for (int j = 0; j <= 11; j++)
				{
					MAPTable[i, j] = OnetoHex((decimal)(coefficient * factors[i, j]));
				}
			}
			FillMyGrid();
			// Only when SWVers is above 64 is column 0 of all 16 rows sent in Cmd1A bytes 3..18,
			// with byte 2 set to 0.
			if (SWVers > 64)
			{
				Cmd1A[2] = 0;
				for (int k = 0; k <= 15; k++)
				{
					Cmd1A[k + 3] = MAPTable[k, 0];
				}
				TX_ISR(Cmd1A);
			}
		}

		public void MakeCurve()
		{
			// Integer division, so BrCyl must be nonzero; step 1 of Auto_Alg rejects zero. For
			// example, 100 HP over 4 cylinders gives 25, which selects table 1.
			int powerPerCylinder = PowerHP / BrCyl;
			float coefficient = HextoOne(akoefWork[Benzin_CK]);
			byte table = 0;
			if (powerPerCylinder < 20)
			{
				table = 0;
			}
			if (powerPerCylinder >= 20 && powerPerCylinder <= 32)
			{
				table = 1;
			}
			if (powerPerCylinder > 32)
			{
				table = 2;
			}
			// Later tests override earlier ones: the RPM2 box forces table 3, and rail index 7
			// forces table 4 ahead of everything else.
			if (checkBoxRPM2.CheckState == CheckState.Checked)
			{
				table = 3;
			}
			if (comboBoxRail.SelectedIndex == 7)
			{
				table = 4;
			}
			switch (table)
			{
			case 0:
				GetLine(STable, coefficient, 0.01m);
				break;
			case 1:
				GetLine(MTable, coefficient, 0.01m);
				break;
			case 2:
				GetLine(LTable, coefficient, 0.01m);
				break;
			case 3:
				GetLine(FGTable, coefficient, 0.01m);
				break;
			case 4:
				GetLine(DeltaTable, coefficient, 0.04m);
				break;
			}
			labelKoef2.Text = "OK";
			// Truncates the peak petrol time into a range index capped at 15. For example, 8.2 /
			// 0.8192 ≈ 10.01 gives range 10, whose coefficient sets the high end.
			byte topRange = (byte)(MaxPetrolTime / 0.8192f);
			if (topRange > 15)
			{
				topRange = 15;
			}
			float lowEnd = MinPetrolTime * coefficient;
			float highEnd = MaxPetrolTime * HextoOne(akoefWork[topRange]);
			if (checkBoxRPM2.CheckState == CheckState.Checked && checkBoxFG.CheckState == CheckState.Unchecked)
			{
				// The field itself is halved, not a local copy, so the value stays halved after
				// this call.
				HighRange /= 2f;
			}
			// Message 42 is the low-limit warning and 43 the high-limit one; Auto_Alg uses the
			// same pair when a code reaches 0 or 191.
			if (lowEnd < LowRange)
			{
				labelKoef2.Text = Languages[SelLang, 42];
			}
			else if (highEnd > HighRange && lowEnd > LowRange * 1.15 && coefficient > 1.15)
			{
				labelKoef2.Text = Languages[SelLang, 43];
			}
		}

		public void Auto_Alg()
		{
			if (InjBenzin == 0)
			{
				if (Alg_Step > 4)
				{
					Fail(Languages[SelLang, 44]);
				}
				Benzin_CK = 0;
			}
			else
			{
				// Picks the range under the current petrol time, 16 units per range; for example,
				// InjBenzin 100 gives 100 / 16 - 1 = 5, and 1 to 31 give range 0. This runs on
				// every call, even while Alg_Delay holds the steps back.
				Benzin_CK = (byte)(InjBenzin / 16 - 1);
				if (Benzin_CK == 255) Benzin_CK = 0;
				if (Benzin_CK > 15)
				{
					Benzin_CK = 15;
				}
			}
			// These failure checks run even while Alg_Delay holds the steps back. They apply only
			// from step 5 on, when the engine is being switched to gas.
			if (RPM < 500 && Alg_Step > 4)
			{
				Fail(Languages[SelLang, 45]);
			}
			if (Alg_Delay != 0)
			{
				return;
			}
			if (Alg_Timeout == 0 && Alg_Step > 4)
			{
				Fail(Languages[SelLang, 46]);
			}
			switch (Alg_Step)
			{
			case 1:
				// Step 1 requires cylinders set, power selected and TempTemp at least 50 before
				// switching to petrol and starting the averaging.
				if (BrCyl == 0)
				{
					Fail(Languages[SelLang, 47]);
					return;
				}
				if (!FL_PowerSelect)
				{
					Fail(Languages[SelLang, 48]);
					return;
				}
				if (TempTemp < 50.0)
				{
					Fail(Languages[SelLang, 49]);
					return;
				}
				SwitchtoPetrol();
				SumMinPetrolTime = 0f;
				BrMinPetrolTime = 0;
				labelKoef2.Text = Languages[SelLang, 51];
				Alg_Step = 2;
				break;
			case 2:
				// Averages PetrolTime over 60 calls into MinPetrolTime, then shows the Next button
				// and starts tracking the peak.
				SumMinPetrolTime += PetrolTime;
				BrMinPetrolTime++;
				if (BrMinPetrolTime != 60)
				{
					break;
				}
				MinPetrolTime = SumMinPetrolTime / 60f;
				labelKoef2.Text = Languages[SelLang, 142];
				MaxPetrolTime = 0f;
				buttonATNext.Visible = true;
				labelMaxPetrolTime.Visible = true;
				Alg_Step = 3;
				break;
			case 3:
				// Steps 3 and 4 only record the peak and reset both retry counters to 2. This
				// method never moves on from them itself.
				if (MaxPetrolTime < PetrolTime)
				{
					MaxPetrolTime = PetrolTime;
					labelMaxPetrolTime.Text = labelBenzinInjTime.Text;
				}
				break;
			case 4:
				labelKoef2.Text = Languages[SelLang, 143];
				Alg_RetryHigh = 2;
				Alg_RetryLow = 2;
				break;
			case 5:
				// The step waits for Alg_Timeout to reach 20 before switching to gas, then waits
				// for FL_Fuel before measuring.
				if (Alg_Timeout == 20)
				{
					Alg_Delay = 10;
					SwitchtoLPG();
				}
				if (!FL_Fuel)
				{
					break;
				}
				// A reading within ±3% of InjBenzin is close enough to go to fine tuning in steps
				// 8 and 7. Anything else goes through step 6 and back here for another coarse
				// pass.
				if (BenzinT_Old > InjBenzin * 0.97f && BenzinT_Old < InjBenzin * 1.03f)
				{
					Alg_Step = 8;
				}
				else
				{
					Alg_Step = 6;
				}
				if (BenzinT_Old != 0)
				{
					// Scales the current coefficient by the ratio of the two times. For example,
					// InjBenzin 120, BenzinT_Old 100 and coefficient 1.2 give 1.44.
					decimal coefficient = InjBenzin;
					coefficient /= BenzinT_Old;
					coefficient *= (decimal)HextoOne(akoefWork[Benzin_CK]);
					// While Alg_RetryHigh or Alg_RetryLow is above zero, an out-of-range result is
					// replaced by 1.4 or 1.1 and tried again. Once the counter reaches zero, the
					// result is clamped to 2.5 or 1.0.
					if (coefficient > 2.5m)
					{
						if (Alg_RetryHigh == 0)
						{
							coefficient = 2.5m;
						}
						else
						{
							Alg_RetryHigh--;
							coefficient = 1.4m;
						}
					}
					if (coefficient < 1m)
					{
						if (Alg_RetryLow == 0)
						{
							coefficient = 1m;
						}
						else
						{
							Alg_RetryLow--;
							coefficient = 1.1m;
						}
					}
					akoefWork[Benzin_CK] = OnetoHex(coefficient);
				}
				// Neighbouring ranges get the same code, so nearby petrol times start from this
				// estimate.
				if (Benzin_CK < 15)
				{
					akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
				}
				if (Benzin_CK > 0)
				{
					akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
				}
				Reload_NUD();
				SwitchtoPetrol();
				Alg_Timeout = 60;
				Alg_Delay = 30;
				labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
				// Codes 191 and 0 are the ends of the range, so reaching either stops tuning with
				// the matching limit message.
				if (akoefWork[Benzin_CK] == 191)
				{
					Fail(Languages[SelLang, 43]);
				}
				if (akoefWork[Benzin_CK] == 0)
				{
					Fail(Languages[SelLang, 42]);
				}
				break;
			case 6:
				// Steps 6 and 8 switch back to petrol, then wait for FL_Fuel to clear before
				// switching to gas again and returning to step 5 or 7 with fresh timers.
				if (Alg_Timeout == 20)
				{
					Alg_Delay = 10;
					SwitchtoPetrol();
				}
				if (!FL_Fuel)
				{
					SwitchtoLPG();
					Alg_Step = 5;
					Alg_Timeout = 50;
					Alg_Delay = 20;
				}
				break;
			case 7:
				if (Alg_Timeout == 20)
				{
					Alg_Delay = 10;
					SwitchtoLPG();
				}
				if (!FL_Fuel)
				{
					break;
				}
				// Accepts only readings strictly between InjBenzin − 1 and InjBenzin + 2. On
				// acceptance it selects MAP list entry 1 with FL_DontSend_MAP set around the
				// change, then builds the curve and MAP table.
				if (BenzinT_Old > InjBenzin - 1 && BenzinT_Old < InjBenzin + 2)
				{
					Alg_Step = 0;
					FL_DontSend_MAP = true;
					checkedListBox3.SelectedIndex = 1;
					FL_DontSend_MAP = false;
					buttonSAutoTuning.Text = Languages[SelLang, 30];
					labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
					MakeCurve();
					MakeMAPTable();
				}
				else
				{
					// If the reading is off, the code moves by exactly one step toward InjBenzin,
					// staying within 0..191, is copied to its neighbours, and another pass runs
					// through step 8.
					if (BenzinT_Old > InjBenzin)
					{
						if (akoefWork[Benzin_CK] > 0)
						{
							akoefWork[Benzin_CK]--;
						}
						else
						{
							Fail(Languages[SelLang, 42]);
							return;
						}
						if (Benzin_CK < 15)
						{
							akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
						}
						if (Benzin_CK > 0)
						{
							akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
						}
					}
					else
					{
						if (akoefWork[Benzin_CK] < 191)
						{
							akoefWork[Benzin_CK]++;
						}
						else
						{
							Fail(Languages[SelLang, 43]);
							return;
						}
						if (Benzin_CK < 15)
						{
							akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
						}
						if (Benzin_CK > 0)
						{
							akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
						}
					}
					Reload_NUD();
					Alg_Step = 8;
					Alg_Timeout = 60;
					Alg_Delay = 30;
				}
				// Runs on both branches, so the engine returns to petrol after each fine-tuning
				// measurement and after completion.
				SwitchtoPetrol();
				labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
				break;
			case 8:
				if (Alg_Timeout == 20)
				{
					Alg_Delay = 10;
					SwitchtoPetrol();
				}
				if (!FL_Fuel)
				{
					SwitchtoLPG();
					Alg_Step = 7;
					Alg_Timeout = 50;
					Alg_Delay = 20;
				}
				break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container only on an explicit dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
