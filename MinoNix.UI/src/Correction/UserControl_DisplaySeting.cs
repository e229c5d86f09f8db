/*
 * Edits one DCorrectionSetting held in _BCorrectionSetting and sends it through an ICorrection on
 * a background worker. On Load the setting's values are copied into four text boxes and into radio
 * buttons found by their Tag. After that, each text or checked change writes straight back into
 * the same object. Text input is limited to 0–255 and otherwise reset to "0". The send button
 * passes the object to backgroundWorker1, whose DoWork calls ICorrection.CorrectionSetting while a
 * modal FrmSendProcess is shown.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame.CorrectionData;
using MinoNix.UI.Interface;
using MinoNix.UI.Correction;

namespace MinoNix.UI.Correction
{
    public partial class UserControl_DisplaySeting : UserControl
    {
        /// <summary>
        /// The only state shared by Load, the change handlers and the send path. It is created once
        /// per control, so each send carries whatever the user last left in the controls.
        /// </summary>
        private DCorrectionSetting _BCorrectionSetting = new DCorrectionSetting();
        private ICorrection _Icorrection;


        /// <summary>
        /// icorrection is only used when a send runs in backgroundWorker1_DoWork, so a null here
        /// would surface there as an exception on the worker.
        /// </summary>
        public UserControl_DisplaySeting(ICorrection icorrection)
        {
            _Icorrection = icorrection;
            InitializeComponent();
        }

        /// <summary>
        /// Setting each Text raises TextChanged, and each selected button raises CheckedChanged, so
        /// loading also runs ModuleChange and the radio handlers, which store the same values back.
        /// A value matched by no case, for example Color 9 or IntensityPercent 75, leaves that
        /// group with no button checked and the field unchanged.
        /// </summary>
        private void UserControl_DisplaySeting_Load(object sender, EventArgs e)
        {
            BegModuleCol.Text = _BCorrectionSetting.BegModuleCol.ToString();
            BegModuleRow.Text = _BCorrectionSetting.BegModuleRow.ToString();
            EndModuleCol.Text = _BCorrectionSetting.EndModuleCol.ToString();
            EndModuleRow.Text = _BCorrectionSetting.EndModuleRow.ToString();
            switch (_BCorrectionSetting.Correction)
            {
                case 0:
                    ClickRadioButton(this, "SwithOff");
                    break;
                case 1:
                    ClickRadioButton(this, "SwithNo");
                    break;
            }
            switch (_BCorrectionSetting.IntensityPercent)
            {
                case 0:
                    ClickRadioButton(this, "LightOff");
                    break;
                case 50:
                    ClickRadioButton(this, "Light50");
                    break;
                case 100:
                    ClickRadioButton(this, "Light100");
                    break;
            }
            switch (_BCorrectionSetting.Color)
            {
                case 0:
                    ClickRadioButton(this, "Black");
                    break;
                case 1:
                    ClickRadioButton(this, "Red");
                    break;
                case 2:
                    ClickRadioButton(this, "Green");
                    break;
                case 3:
                    ClickRadioButton(this, "Blue");
                    break;
                case 4:
                    ClickRadioButton(this, "White");
                    break;
                case 5:
                    ClickRadioButton(this, "Yellow");
                    break;
                case 6:
                    ClickRadioButton(this, "Cyan");
                    break;
                case 7:
                    ClickRadioButton(this, "Magenta");
                    break;
            }
            switch (_BCorrectionSetting.Pattern)
            {
                case 0:
                    ClickRadioButton(this, "All");
                    break;
                case 1:
                    ClickRadioButton(this, "Odd");
                    break;
                case 2:
                    ClickRadioButton(this, "Even");
                    break;
                case 3:
                    // Pattern 3 is looked up by the Tag "ModuleDots", which is the Tag of the dots
                    // button, not its name.
                    ClickRadioButton(this, "ModuleDots");
                    break;
            }
        }

        /// <summary>
        /// Depth-first search from con for a RadioButton whose Tag text equals type. The exact-type
        /// test means a subclass of RadioButton is treated as a container. The return only ends the
        /// current branch, so siblings are still visited and every button with that Tag gets
        /// checked. Any RadioButton reached here must have a non-null Tag, since Tag.ToString() is
        /// called on it.
        /// </summary>
        private void ClickRadioButton(Control con, string type)
        {
            if (con.GetType() == typeof(RadioButton))
            {
                RadioButton radioButton = con as RadioButton;
                if (radioButton.Tag.ToString() == type)
                {
                    radioButton.Checked = true;
                    return;
                }
            }
            else if (con.Controls.Count > 0)
            {
                foreach (Control c in con.Controls)
                {
                    ClickRadioButton(c, type);
                }
            }
        }

        /// <summary>
        /// Validates one module text box and stores it as a byte. Empty text, text IsNumeric
        /// rejects, or a number outside 0–255 resets the box to "0". That assignment raises
        /// TextChanged again, so the re-entered call parses "0" and stores 0. Example: typing 300
        /// parses to 300, fails the range test, becomes "0", and the field ends at 0. An unknown
        /// type string stores nothing.
        /// </summary>
        private void ModuleChange(object obj, string type)
        {
            TextBox t = obj as TextBox;
            int number = 0;
            if (t.Text != string.Empty && IsNumeric(t.Text))
            {
                // Uses the same NumberStyles.Any and current culture as IsNumeric, so this Parse
                // only sees text that TryParse already accepted, such as " 12 ", which yields 12.
                number = int.Parse(t.Text, System.Globalization.NumberStyles.Any);
                if (number >= 0 && number < 256)
                {
                    if (type == "BegCol")
                        _BCorrectionSetting.BegModuleCol = (byte)number;
                    else if (type == "BegRow")
                        _BCorrectionSetting.BegModuleRow = (byte)number;
                    else if (type == "EndCol")
                        _BCorrectionSetting.EndModuleCol = (byte)number;
                    else if (type == "EndRow")
                        _BCorrectionSetting.EndModuleRow = (byte)number;
                }
                else
                    t.Text = "0";
            }
            else
                t.Text = "0" ;
        }

        private void BegModuleCol_TextChanged(object sender, EventArgs e)
        {
            ModuleChange(sender, "BegCol");
        }

        private void BegModuleRow_TextChanged(object sender, EventArgs e)
        {
            ModuleChange(sender, "BegRow");
        }

        private void EndModuleCol_TextChanged(object sender, EventArgs e)
        {
            ModuleChange(sender, "EndCol");
        }

        private void EndModuleRow_TextChanged(object sender, EventArgs e)
        {
            ModuleChange(sender, "EndRow");
        }

        private void SwithNo_CheckedChanged(object sender, EventArgs e)
        {
            // These radio handlers do not read Checked, so they also run for the button being
            // cleared; the field ends with whichever button's event fires last.
            if((sender as Control).Tag.ToString() == "SwithOff")
                _BCorrectionSetting.Correction = 0;
            else if((sender as Control).Tag.ToString() == "SwithNo")
                _BCorrectionSetting.Correction = 1;
        }

        /// <summary>
        /// Maps the brightness buttons to a percentage of 0, 50 or 100, the same values Load
        /// switches on.
        /// </summary>
        private void LightOff_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Tag.ToString() == "LightOff")
            {
                _BCorrectionSetting.IntensityPercent = 0;
            }
            else if (radioButton.Tag.ToString() == "Light50")
            {
                _BCorrectionSetting.IntensityPercent = 50;
            }
            else if (radioButton.Tag.ToString() == "Light100")
            {
                _BCorrectionSetting.IntensityPercent = 100;
            }
        }

        /// <summary>
        /// Color codes 0 to 7 follow the order of the switch in Load. Changing one side without the
        /// other makes Load select a different button.
        /// </summary>
        private void Black_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Tag.ToString() == "Black")
            {
                _BCorrectionSetting.Color = 0;
            }
            else if (radioButton.Tag.ToString() == "Red")
            {
                _BCorrectionSetting.Color = 1;
            }
            else if (radioButton.Tag.ToString() == "Green")
            {
                _BCorrectionSetting.Color = 2;
            }
            else if (radioButton.Tag.ToString() == "Blue")
            {
                _BCorrectionSetting.Color = 3;
            }
            else if (radioButton.Tag.ToString() == "White")
            {
                _BCorrectionSetting.Color = 4;
            }
            else if (radioButton.Tag.ToString() == "Yellow")
            {
                _BCorrectionSetting.Color = 5;
            }
            else if (radioButton.Tag.ToString() == "Cyan")
            {
                _BCorrectionSetting.Color = 6;
            }
            else if (radioButton.Tag.ToString() == "Magenta")
            {
                _BCorrectionSetting.Color = 7;
            }
        }

        /// <summary>
        /// Pattern codes 0 to 3 must stay paired with the Tags matched in Load.
        /// </summary>
        private void All_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Tag.ToString() == "All")
            {
                _BCorrectionSetting.Pattern = 0;
            }
            else if (radioButton.Tag.ToString() == "Odd")
            {
                _BCorrectionSetting.Pattern = 1;
            }
            else if (radioButton.Tag.ToString() == "Even")
            {
                _BCorrectionSetting.Pattern = 2;
            }
            else if (radioButton.Tag.ToString() == "ModuleDots")
            {
                _BCorrectionSetting.Pattern = 3;
            }
        }

        /// <summary>
        /// The IsBusy check stops a second send while one is running. The settings object goes to
        /// the worker as its argument.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 发送按钮 
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync(_BCorrectionSetting);
                // The worker is started before the modal dialog is shown and handed the worker, so
                // the dialog blocks this control while the background call runs.
                FrmSendProcess frmSendProcess = new FrmSendProcess(backgroundWorker1, true);
                frmSendProcess.ShowDialog();
            }
        }

        /// <summary>
        /// Public check used by ModuleChange. It returns false for null or empty text and for
        /// values that do not fit in an int.
        /// </summary>
        public bool IsNumeric(string numberString)
        {
            int result;
            return int.TryParse(numberString, System.Globalization.NumberStyles.Any, null, out result);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls. The return of
        /// CorrectionSetting is placed in e.Result for the worker's completion.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = _Icorrection.CorrectionSetting((DCorrectionSetting)e.Argument);
        }

    }
}
