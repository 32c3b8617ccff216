/*
 * Drives the luminaire-related tabs of the DALI device panel. It copies values between the shared
 * daliDeviceParameter object and text boxes, checks user input, and runs device reads and writes
 * in the background. The Update methods fill controls from the parameter banks and add or remove
 * the luminaire tab depending on whether a bank is present. The Extract methods parse the boxes
 * back into those same banks before a write. Each read or write button starts a protocol call
 * through delegate BeginInvoke, with a ProgressForm as async state, and then waits in ShowDialog
 * while the call runs on a worker thread. The completion callback marshals back with Invoke to
 * refresh controls and close the form.
 */
using SmartKeyTool.Help;
using SmartKeyTool.ProtocolHandle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public partial class DaliDeviceInfoPanel : DeviceInfoPanelControl
    {
        #region update luminaire Maintenance 
        /// <summary>
        /// Fills the maintenance fields from Bank207LuminaireM and shows or hides tp_luminaire by
        /// whether that bank exists. UpdateTabLuminaireGeneral toggles the same tab from Bank1, so
        /// whichever of the two runs last decides whether the tab is visible.
        /// </summary>
        public void UpdateTabLuminaire()
        {
            // With no maintenance bank the tab is removed and no field is touched, so the text
            // boxes keep whatever they showed before.
            if (this.daliDeviceParameter.Bank207LuminaireM == null)
            {
                if (this.DaliParameterTabControl.TabPages.Contains(this.tp_luminaire))
                {
                    this.DaliParameterTabControl.TabPages.Remove(this.tp_luminaire);
                }
                return;
            }

            // The Contains check keeps the tab from being added a second time when this runs again
            // after a later read.
            if (!this.DaliParameterTabControl.TabPages.Contains(this.tp_luminaire))
            {
                this.DaliParameterTabControl.TabPages.Add(this.tp_luminaire);
            }

            this.txt_luRatedMedianUsefulLifeOfLumimaire.Text = FormatD4iDatasInBankToUi(this.daliDeviceParameter.Bank207LuminaireM.RatedMedianUsefulLifeOfLuminaire, (byte)1, this.Tmask8);

            this.txt_LuInternalControlGearReferenceTemperature.Text = FormatD4iTemperatureInBankToUi(this.daliDeviceParameter.Bank207LuminaireM.InternalControlGearReferenceTemperature, this.Tmask8);

            // The starts value goes through the shared formatter with a 0.01 factor;
            // ExtractLuminaireParemeter reverses this by dividing the typed value by 100 before
            // storing it.
            var rslusf_str = FormatD4iDatasInBankToUi((uint)this.daliDeviceParameter.Bank207LuminaireM.RatedMedianUsefulLightSourceStarts, 0.01, (uint)this.Tmask16);

            try
            {
                var v1 = Convert.ToUInt32(Convert.ToDouble(rslusf_str));
                this.txt_luRatedMedianUsefulLightSourceStarts.Text = v1.ToString();


            }
            catch (Exception ex)
            {
                this.txt_luRatedMedianUsefulLightSourceStarts.Text = rslusf_str;

            }

        }

        /// <summary>
        /// Range-checks the life field as the user types, from 0 to one below Tmask8. The flag and
        /// parsed value are not used, so nothing reaches the device parameters until
        /// ExtractLuminaireParemeter runs.
        /// </summary>
        private void txt_luRatedMedianUsefulLifeOfLumimaire_TextChanged(object sender, EventArgs e)
        {
            byte v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luRatedMedianUsefulLifeOfLumimaire, (byte)(this.Tmask8 - 1), 0, out v))
            {

            }
        }

        /// <summary>
        /// The temperature is entered with a -60 offset, so the accepted range runs from -60 up to
        /// Tmask8 - 61, matching the +60 shift applied when the value is stored.
        /// </summary>
        private void txt_LuInternalControlGearReferenceTemperature_TextChanged(object sender, EventArgs e)
        {
            int v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_LuInternalControlGearReferenceTemperature, this.Tmask8 - 1 - 60, -60, out v))
            {

            }
        }

        /// <summary>
        /// The upper bound is (Tmask16 - 1) multiplied by CloPMax; as in the other TextChanged
        /// handlers, the outcome is discarded.
        /// </summary>
        private void txt_luRatedMedianUsefulLightSourceStarts_TextChanged(object sender, EventArgs e)
        {
            ulong v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luRatedMedianUsefulLightSourceStarts, (ulong)((this.Tmask16 - 1) * DaliDeviceInfoPanel.CloPMax), 0, out v))
            {

            }
        }

        /// <summary>
        /// Parses the maintenance boxes into Bank207LuminaireM and then runs
        /// WriteLuminaireMaintenance on a thread-pool thread. WriteParameterCallback is passed as
        /// the call's second argument, UpdataLuminaireCallBack as the completion callback and the
        /// progress form as async state.
        /// </summary>
        private void btn_luminaireSave_Click(object sender, EventArgs e)
        {
            if (!this.ExtractLuminaireParemeter())
            {
                return;
            }

            ProgressForm progressForm = new ProgressForm("Write Luminaire Maintenance data.");
            Action<ProtocolHandle.DaliDeviceParameter, Func<string, bool>> act = daliProtocolImplement.WriteLuminaireMaintenance;
            act.BeginInvoke(this.daliDeviceParameter, WriteParameterCallback, UpdataLuminaireCallBack, progressForm);

            // ShowDialog holds this handler in a modal loop while the write runs and returns only
            // when the form is closed, so the form has to exist and be passed as state before
            // BeginInvoke.
            progressForm.ShowDialog();
            System.Windows.Forms.Application.DoEvents();

        }

        /// <summary>
        /// Copies each maintenance text box into Bank207LuminaireM, skipping boxes that read
        /// 'unknown' or 'unavailable'. Fields are written one at a time, so when a later field
        /// fails, the earlier ones are already changed in the bank. Returns false with no device or
        /// bank, and on any parse or range failure, showing the exception text unless mute is true.
        /// </summary>
        bool ExtractLuminaireParemeter(bool mute = false)
        {
            if (this.daliDeviceParameter == null || this.daliDeviceParameter.Bank207LuminaireM == null)
            {
                return false;
            }

            try
            {
                // Trimmed text equal to either placeholder leaves the stored byte untouched;
                // anything else must parse within 0 to Tmask8 - 1 or the save is refused.
                if (!txt_luRatedMedianUsefulLifeOfLumimaire.Text.Trim().Equals("unknown") && !txt_luRatedMedianUsefulLifeOfLumimaire.Text.Trim().Equals("unavailable"))
                {
                    byte v1;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luRatedMedianUsefulLifeOfLumimaire, (byte)(this.Tmask8 - 1), 0, out v1))
                    {
                        throw new ArgumentException("wrong RatedMedianUsefulLifeOfLuminaire");
                    }
                    this.daliDeviceParameter.Bank207LuminaireM.RatedMedianUsefulLifeOfLuminaire = v1;
                }

                if (!this.txt_LuInternalControlGearReferenceTemperature.Text.Equals("unknown") && !txt_LuInternalControlGearReferenceTemperature.Text.Equals("unavailable"))
                {
                    int v2;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_LuInternalControlGearReferenceTemperature, this.Tmask8 - 60 - 1, -60, out v2))
                    {
                        throw new ArgumentException("wrong InternalControlGearReferenceTemperature");
                    }
                    // Stored as the entered value plus 60, e.g. 25 becomes 85 and -60 becomes 0.
                    // Convert.ToByte throws if the sum exceeds 255, which lands in the catch.
                    this.daliDeviceParameter.Bank207LuminaireM.InternalControlGearReferenceTemperature = Convert.ToByte(v2 + 60);
                }
                if (!txt_luRatedMedianUsefulLightSourceStarts.Text.Trim().Equals("unknown") && !txt_luRatedMedianUsefulLightSourceStarts.Text.Trim().Equals("unavailable"))
                {
                    ulong v;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luRatedMedianUsefulLightSourceStarts, (ulong)((this.Tmask16 - 1) * CloPMax), 0, out v))
                    {
                        throw new ArgumentException("wrong RatedMedianUsefulLightSourceStarts");
                    }
                    // Integer division by 100 drops the last two digits, e.g. 123456 is stored as
                    // 1234. A quotient above 65535 makes Convert.ToUInt16 throw, and the save is
                    // refused.
                    this.daliDeviceParameter.Bank207LuminaireM.RatedMedianUsefulLightSourceStarts = Convert.ToUInt16(v / 100);
                }
            }
            catch (Exception exception)
            {
                // The mute flag lets a caller check the fields without a message box and act on
                // the false result itself.
                if (mute)
                {
                    return false;
                }
                MessageBox.Show(exception.Message);
                return false;
            }



            return true;

        }

        /// <summary>
        /// Starts ReadLuminaireGeneral in the background. Unlike the save handlers, it keeps the
        /// progress form in the panel's progressForm field rather than in a local.
        /// </summary>
        private void btn_luGeneralRead_Click(object sender, EventArgs e)
        {
            if (this.daliDeviceParameter == null)
            {
                return;
            }

            progressForm = new ProgressForm("Read Luminaire Maintenance");
            Action<ProtocolHandle.DaliDeviceParameter, Func<string, bool>> act = daliProtocolImplement.ReadLuminaireGeneral;
            act.BeginInvoke(this.daliDeviceParameter, WriteParameterCallback, UpdataLuminaireGeneralCallBack, progressForm);
            progressForm.ShowDialog();
            System.Windows.Forms.Application.DoEvents();

        }


        /// <summary>
        /// Completion callback for both the general read and write, run on the worker thread that
        /// finished the call. EndInvoke rethrows any exception from the protocol call, which
        /// selects the error path. On success the Bank1 fields are redrawn and the form label plus
        /// ' Success' is reported. Every UI touch goes through Invoke because this thread does not
        /// own the controls.
        /// </summary>
        void UpdataLuminaireGeneralCallBack(IAsyncResult ir)
        {

            try
            {

                // The IAsyncResult from a delegate BeginInvoke is a remoting AsyncResult, which
                // carries the delegate that EndInvoke must be called on.
                var result = (System.Runtime.Remoting.Messaging.AsyncResult)ir;
                var act = (Action<ProtocolHandle.DaliDeviceParameter, Func<string, bool>>)result.AsyncDelegate;
                act.EndInvoke(ir);

                ProgressForm form = ir.AsyncState as ProgressForm;
                // Runs synchronously on the UI thread, so the fields are redrawn before the
                // success status is reported.
                this.Invoke(new Action(UpdateLuminaireGeneralContent));

                this.Invoke(new Action(() =>
                {
                    if (this.updateStatusFunc != null)
                    {
                        this.updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception e)
            {
                ProgressForm form = ir.AsyncState as ProgressForm;
                // The error message box is shown only when updateStatusFunc is set, so with no
                // status sink a failure shows nothing except the form closing.
                this.Invoke(new Action(() =>
                {
                    if (this.updateStatusFunc != null)
                    {
                        this.updateStatusFunc(form.LabelText + " Error");
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));



            }
            finally
            {
                // Closing the progress form on both paths ends the ShowDialog call that the button
                // handler is waiting in; without this, the UI would stay inside the modal dialog.
                ProgressForm p = ir.AsyncState as ProgressForm;
                if (p != null)
                {
                    this.Invoke(new Action<Form>((Form frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), p);
                }
            }

        }


        /// <summary>
        /// Re-enables the whole panel and redraws the Bank1 fields. Any exception from the redraw
        /// is swallowed, so the callback still reports success and closes the progress form.
        /// </summary>
        void UpdateLuminaireGeneralContent()
        {
            this.Enabled = true;

            if (this.daliDeviceParameter == null)
            {
                return;
            }

            try
            {
                this.UpdateTabLuminaireGeneral();

            }
            catch (Exception e) { }

        }

        /// <summary>
        /// Uses the same tab handling as UpdateTabLuminaire but keyed on Bank1, then fills the
        /// general luminaire fields.
        /// </summary>
        public void UpdateTabLuminaireGeneral()
        {
            if (this.daliDeviceParameter.Bank1 == null)
            {
                if (this.DaliParameterTabControl.TabPages.Contains(this.tp_luminaire))
                {
                    this.DaliParameterTabControl.TabPages.Remove(this.tp_luminaire);
                }
                return;
            }

            if (!this.DaliParameterTabControl.TabPages.Contains(this.tp_luminaire))
            {
                this.DaliParameterTabControl.TabPages.Add(this.tp_luminaire);
            }

            // Joins the six GTIN bytes big-endian, with the first byte most significant: bytes 00
            // 00 00 00 01 02 give 0x0102 = 258. Each shift makes room for the next byte, and six
            // bytes use only the low 48 bits of the ulong.
            ulong gtin = 0;
            gtin = this.daliDeviceParameter.Bank1.LuminaireManufactureGtin[0];
            gtin <<= 8;
            gtin += this.daliDeviceParameter.Bank1.LuminaireManufactureGtin[1];
            gtin <<= 8;
            gtin += this.daliDeviceParameter.Bank1.LuminaireManufactureGtin[2];
            gtin <<= 8;
            gtin += this.daliDeviceParameter.Bank1.LuminaireManufactureGtin[3];
            gtin <<= 8;
            gtin += this.daliDeviceParameter.Bank1.LuminaireManufactureGtin[4];
            gtin <<= 8;
            gtin += this.daliDeviceParameter.Bank1.LuminaireManufactureGtin[5];

            this.txt_luGTIN.Text = this.FormatBank1(gtin, 0, this.Tmask48);

            // Same big-endian join over eight bytes, which fills all 64 bits, so no shift follows
            // the last byte.
            ulong idNumber = 0;
            idNumber = this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[0];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[1];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[2];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[3];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[4];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[5];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[6];
            idNumber <<= 8;
            idNumber += this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber[7];

            this.txt_luIdentificationID.Text = this.FormatBank1(idNumber, 0, this.Tmask64);

            // For most fields, the trailing pair passed to FormatBank1 matches the range
            // ExtractBank1Parameter checks on save, e.g. 1 to 53 for the week and 3 to 3 for the
            // content format ID.
            this.txt_luContentFormatId.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.ContentFormatId, 3, 3);

            this.txt_luYearOfManufacture.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.YearOfManufacture, 0, 99);

            this.txt_luWeekOfManufacture.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.WeekOfManufacture, 1, 53);

            this.txt_luNominalInputPower.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.nominalInputPower, 0, this.Tmask16);

            this.txt_luPowerAtMinimunDimLevel.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.PowerAtMinLevel, 0, this.Tmask16);

            this.txt_luNominalMinAcMainsVoltage.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.NominalMinimumAcMainsVoltage, 90, 480);

            this.txt_luNominalMaxAcMainsVoltage.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.NominalMaximumAcMainsVoltage, 90, 480);

            this.txt_luNominalLightOutput.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.NominalLightOutput, 0, this.Tmask24);

            this.txt_luCri.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.Cri, 0, 100);

            this.txt_luCct.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.Cct, 0, 17000);

            this.txt_luLightDistributionType.Text = this.FormatBank1(this.daliDeviceParameter.Bank1.LightDistributionType, 0, 0xfe);

            // ASCII decoding maps bytes above 0x7F to '?'. The trims then strip zero padding at
            // either end and then question marks at either end, so a fully padded field shows as
            // empty.
            this.txt_luLuminaireColor.Text = Encoding.ASCII.GetString(this.daliDeviceParameter.Bank1.LuminaireColor).Trim('\0').Trim('?');

            this.txt_luLuminaireIdentification.Text = Encoding.ASCII.GetString(this.daliDeviceParameter.Bank1.LuminaireIdentification).Trim('\0').Trim('?');


        }

        /// <summary>
        /// Parses the Bank1 boxes, then writes them with WriteLuminaireGeneral. It shares
        /// UpdataLuminaireGeneralCallBack with the read, so a successful write also redraws the
        /// fields from Bank1.
        /// </summary>
        private void btn_luGeneralSave_Click(object sender, EventArgs e)
        {
            if (!this.ExtractBank1Parameter())
            {
                return;
            }

            ProgressForm progressForm = new ProgressForm("Write Luminaire");
            Action<ProtocolHandle.DaliDeviceParameter, Func<string, bool>> act = daliProtocolImplement.WriteLuminaireGeneral;
            act.BeginInvoke(this.daliDeviceParameter, WriteParameterCallback, UpdataLuminaireGeneralCallBack, progressForm);
            progressForm.ShowDialog();
            System.Windows.Forms.Application.DoEvents();

        }

        /// <summary>
        /// Rebuilds Bank1 in place from the general text boxes, field by field; a failure stops at
        /// that field and leaves earlier fields already overwritten. The GTIN, identification
        /// number and content format ID skip only 'unknown', while the other numeric fields also
        /// skip 'unavailable'. The two ASCII fields are always written.
        /// </summary>
        bool ExtractBank1Parameter(bool mute = false)
        {
            if (this.daliDeviceParameter == null || this.daliDeviceParameter.Bank1 == null)
            {
                return false;
            }
            try
            {
                if (txt_luGTIN.Text.Trim() != "unknown")
                {
                    // Convert.ToUInt64 throws on text that is not an unsigned integer, which goes
                    // to the catch. The loop splits the number back into six bytes, most
                    // significant first, reversing the join in UpdateTabLuminaireGeneral. Only the
                    // low 48 bits are kept, e.g. 258 becomes 00 00 00 00 01 02.
                    var gtin = Convert.ToUInt64(txt_luGTIN.Text.Trim());
                    List<byte> lstGtin = new List<byte>();
                    for (int i = 5; i >= 0; i--)
                    {
                        byte b = (byte)((gtin >> (8 * i)) & 0xff);
                        lstGtin.Add(b);
                    }
                    this.daliDeviceParameter.Bank1.LuminaireManufactureGtin = lstGtin.ToArray();
                }

                if (txt_luIdentificationID.Text.Trim() != "unknown")
                {
                    // Same split into eight bytes, covering all 64 bits of the parsed number.
                    var id_num = Convert.ToUInt64(txt_luIdentificationID.Text.Trim());
                    List<byte> lstId = new List<byte>();
                    for (int i = 7; i >= 0; i--)
                    {
                        byte b = (byte)((id_num >> (8 * i)) & 0xff);
                        lstId.Add(b);
                    }
                    this.daliDeviceParameter.Bank1.LuminaireIdentificationNumber = lstId.ToArray();
                }
                if (txt_luContentFormatId.Text.Trim() != "unknown")
                {
                    ushort v1;
                    // The minimum and maximum are both 3, so only the value 3 passes.
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luContentFormatId, 3, 3, out v1))
                    {
                        throw new ArgumentException("wrong luminaire contentFormat ID");
                    }
                    this.daliDeviceParameter.Bank1.ContentFormatId = v1;
                }

                if (!txt_luYearOfManufacture.Text.Trim().Equals("unknown") && !txt_luYearOfManufacture.Text.Trim().Equals("unavailable"))
                {
                    byte v2;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luYearOfManufacture, 99, 0, out v2))
                    {
                        throw new ArgumentException("wrong luminaire year of manufacture");
                    }

                    this.daliDeviceParameter.Bank1.YearOfManufacture = v2;
                }
                if (!txt_luWeekOfManufacture.Text.Trim().Equals("unknown") && !txt_luWeekOfManufacture.Text.Trim().Equals("unavailable"))
                {
                    byte v3;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luWeekOfManufacture, 53, 1, out v3))
                    {
                        throw new ArgumentException("wrong luminaire week of manufacture");
                    }
                    this.daliDeviceParameter.Bank1.WeekOfManufacture = v3;
                }
                if (!txt_luNominalInputPower.Text.Trim().Equals("unknown") && !txt_luNominalInputPower.Text.Trim().Equals("unavailable"))
                {
                    ushort v4;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalInputPower, this.Tmask16, 0, out v4))
                    {
                        throw new ArgumentException("wrong nominal Input power");
                    }
                    this.daliDeviceParameter.Bank1.nominalInputPower = v4;
                }

                if (!txt_luPowerAtMinimunDimLevel.Text.Trim().Equals("unknown") && !txt_luPowerAtMinimunDimLevel.Text.Trim().Equals("unavailable"))
                {
                    ushort v5;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luPowerAtMinimunDimLevel, this.Tmask16, 0, out v5))
                    {
                        throw new ArgumentException("wrong power At minimum dim level");
                    }
                    this.daliDeviceParameter.Bank1.PowerAtMinLevel = v5;
                }
                if (!txt_luNominalMinAcMainsVoltage.Text.Equals("unknown") && !txt_luNominalMinAcMainsVoltage.Text.Trim().Equals("unavailable"))
                {
                    ushort v6;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalMinAcMainsVoltage, this.Tmask16, 0, out v6))
                    {
                        throw new ArgumentException("wrong nominal minimum AC mains voltage");
                    }
                    this.daliDeviceParameter.Bank1.NominalMinimumAcMainsVoltage = v6;
                }
                if (!txt_luNominalMaxAcMainsVoltage.Text.Trim().Equals("unknown") && !txt_luNominalMaxAcMainsVoltage.Text.Trim().Equals("unavailable"))
                {
                    ushort v7;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalMaxAcMainsVoltage, this.Tmask16, 0, out v7))
                    {
                        throw new ArgumentException("wrong nominal maxmum AC mains voltage");
                    }
                    this.daliDeviceParameter.Bank1.NominalMaximumAcMainsVoltage = v7;
                }
                if (!txt_luNominalLightOutput.Text.Trim().Equals("unknown") && !txt_luNominalLightOutput.Text.Trim().Equals("unavailable"))
                {
                    uint v8;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalLightOutput, this.Tmask24, 0, out v8))
                    {
                        throw new ArgumentException("wrong nominal light output");
                    }

                    this.daliDeviceParameter.Bank1.NominalLightOutput = v8;
                }
                if (!txt_luCri.Text.Trim().Equals("unknown") && !txt_luCri.Text.Trim().Equals("unavailable"))
                {
                    byte v9;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luCri, DaliDeviceInfoPanel.CloPMax, 0, out v9))
                    {
                        throw new ArgumentException("wrong CRI");
                    }
                    this.daliDeviceParameter.Bank1.Cri = v9;
                }

                if (!txt_luCct.Text.Trim().Equals("unknown") && !txt_luCct.Text.Trim().Equals("unavailable"))
                {
                    ushort v10;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luCct, 17000, 0, out v10))
                    {
                        throw new ArgumentException("wrong CCT");
                    }
                    this.daliDeviceParameter.Bank1.Cct = v10;
                }

                if (!txt_luLightDistributionType.Text.Trim().Equals("unknown") && !txt_luLightDistributionType.Text.Trim().Equals("unavailable"))
                {
                    byte v11;
                    if (!InputValueValidCheck.CheckTextBoxValueValid(txt_luLightDistributionType, this.Tmask8, 0, out v11))
                    {
                        throw new ArgumentException("wrong light distribution type");
                    }
                    this.daliDeviceParameter.Bank1.LightDistributionType = v11;
                }

                // Non-ASCII characters become '?' bytes, and AscStrToBytes then fits the result to
                // the 24-byte colour field.
                byte[] idNum1 = Encoding.ASCII.GetBytes(this.txt_luLuminaireColor.Text.Trim());

                this.daliDeviceParameter.Bank1.LuminaireColor = AscStrToBytes(idNum1, 24);


                byte[] idNum2 = Encoding.ASCII.GetBytes(this.txt_luLuminaireIdentification.Text.Trim());

                // The identification text is fitted to 60 bytes the same way; an empty box stores
                // 60 zero bytes.
                this.daliDeviceParameter.Bank1.LuminaireIdentification = AscStrToBytes(idNum2, 60);
            }
            catch (Exception exception)
            {

                if (mute)
                {
                    return false;
                }
                MessageBox.Show(exception.Message);
                return false;
            }


            return true;


        }

        /// <summary>
        /// get lower bytes if length is longer than bytesLen
        /// else pad zeros at the end of the str
        /// </summary>
        byte[] AscStrToBytes(byte[] idNum, int bytesLen)
        {
            // Longer input keeps its first bytesLen bytes. Shorter input is copied into a zeroed
            // array, e.g. 'ABC' with bytesLen 24 yields 41 42 43 followed by 21 zeros. Input of
            // exactly bytesLen also takes the copy branch and returns a new array with the same
            // bytes.
            if (idNum.Length > bytesLen)
            {
                return idNum.Take(bytesLen).ToArray();
            }
            else
            {
                byte[] array2 = new byte[bytesLen];
                Array.Copy(idNum, 0, array2, 0, idNum.Length);
                return array2;
            }

        }
        /// <summary>
        /// The GTIN entry is checked from 0 up to Tmask48; the result is unused, as in the other
        /// TextChanged handlers.
        /// </summary>
        private void txt_luGTIN_TextChanged(object sender, EventArgs e)
        {
            ulong v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luGTIN, this.Tmask48, 0, out v))
            {

            }
        }

        /// <summary>
        /// The identification number is checked from 0 up to Tmask64, the full width rebuilt from
        /// eight bytes.
        /// </summary>
        private void txt_luIdentificationID_TextChanged(object sender, EventArgs e)
        {
            ulong v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luIdentificationID, this.Tmask64, 0, out v))
            {

            }

        }

        private void txt_luContentFormatId_TextChanged(object sender, EventArgs e)
        {
            ushort v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luContentFormatId, 3, 3, out v))
            {

            }
        }

        private void txt_luYearOfManufacture_TextChanged(object sender, EventArgs e)
        {
            byte v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luYearOfManufacture, 99, 0, out v))
            {

            }
        }

        private void txt_luWeekOfManufacture_TextChanged(object sender, EventArgs e)
        {
            byte v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luWeekOfManufacture, 53, 1, out v))
            {

            }
        }

        private void txt_luNominalInputPower_TextChanged(object sender, EventArgs e)
        {
            ushort v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalInputPower, this.Tmask16, 0, out v))
            {

            }
        }

        private void txt_luPowerAtMinimunDimLevel_TextChanged(object sender, EventArgs e)
        {
            ushort v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luPowerAtMinimunDimLevel, this.Tmask16, 0, out v))
            {

            }
        }


        /// <summary>
        /// Mains voltage entries are checked from 90 to 480 while typing.
        /// </summary>
        private void txt_luNominalMinAcMainsVoltage_TextChanged(object sender, EventArgs e)
        {
            ushort v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalMinAcMainsVoltage, 480, 90, out v))
            {

            }
        }

        private void txt_luNominalMaxAcMainsVoltage_TextChanged(object sender, EventArgs e)
        {
            ushort v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalMaxAcMainsVoltage, 480, 90, out v))
            {

            }
        }



        private void txt_luNominalLightOutput_TextChanged(object sender, EventArgs e)
        {
            uint v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luNominalLightOutput, this.Tmask24, 0, out v))
            {

            }
        }

        private void txt_luCri_TextChanged(object sender, EventArgs e)
        {
            byte v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luCri, DaliDeviceInfoPanel.CloPMax, 0, out v))
            {

            }
        }

        private void txt_luCct_TextChanged(object sender, EventArgs e)
        {
            ushort v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luCct, 17000, 0, out v))
            {

            }
        }

        private void txt_luLightDistributionType_TextChanged(object sender, EventArgs e)
        {
            byte v;
            if (InputValueValidCheck.CheckTextBoxValueValid(txt_luLightDistributionType, this.Tmask8, 0, out v))
            {

            }
        }
        #endregion

        #region vent per
        /// <summary>
        /// Asks for confirmation when index 0 is picked while the stored supply state is nonzero.
        /// Answering No sets index 1, not the earlier selection. That assignment re-enters this
        /// handler with index 1, so no second prompt appears. The choice is not written to
        /// daliDeviceParameter here.
        /// </summary>
        private void cmb_DaliBusPowerSupplyState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmb_DaliBusPowerSupplyState.SelectedIndex == 0 && this.daliDeviceParameter.DaliBusPowerSupplyState != 0)
            {
                var rlt = MessageBox.Show("The DALI signal won't be available when 'DALI Bus Power' is set 'off',still change? ", "DALI Bus Power confirm", MessageBoxButtons.YesNo);
                if (rlt == System.Windows.Forms.DialogResult.No)
                {
                    this.cmb_DaliBusPowerSupplyState.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Keeps the two output channels from both sitting at index 0: choosing 0 here moves
        /// channel 2 to 1. That assignment fires cbOutputSetCh2_SelectedIndexChanged, which sees
        /// index 1 and does nothing, so the pair never loops.
        /// </summary>
        private void cbOutputSetCh1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbOutputSetCh1.SelectedIndex == 0)
            {
                if (this.cbOutputSetCh2.SelectedIndex == 0)
                {
                    this.cbOutputSetCh2.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Mirror of the channel 1 handler: choosing 0 here moves channel 1 to index 1.
        /// </summary>
        private void cbOutputSetCh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbOutputSetCh2.SelectedIndex == 0)
            {
                if (this.cbOutputSetCh1.SelectedIndex == 0)
                {
                    this.cbOutputSetCh1.SelectedIndex = 1;
                }
            }
        }


        /// <summary>
        /// Only swaps the shared parameter object; nothing on screen changes until one of the
        /// Update methods runs.
        /// </summary>
        public void SetCurrentDevice(DaliDeviceParameter ddp)
        {
            daliDeviceParameter = ddp;
        }

        /// <summary>
        /// Shows the constant-voltage checkbox and box only for constant-voltage drivers and loads
        /// them from the parameter object. When hidden, the controls keep their old values.
        /// </summary>
        public void UpdateConstantVolt()
        {
            if (!this.daliDeviceParameter.IsConstantVoltDriver)
            {
                this.cb_constantVolt.Visible = false;
                this.txt_constantVolt.Visible = false;
            }
            else
            {
                this.cb_constantVolt.Visible = true;
                this.txt_constantVolt.Visible = true;
                this.cb_constantVolt.Checked = this.daliDeviceParameter.EnableConstantVolt;
                this.txt_constantVolt.Text = this.daliDeviceParameter.ConstantVolt.ToString();
            }
        }

        /// <summary>
        /// When PWM enable is available, values above 1 are clamped to 1 in the parameter object
        /// itself before being used as the combo index, so the index stays 0 or 1. The unavailable
        /// branch clears the selection and hides the controls but leaves SaveCurrentButton as it
        /// was.
        /// </summary>
        public void UpdatePwmEnable()
        {
            if (this.daliDeviceParameter.PwmEnableAvailable)
            {
                this.cmb_PwmEnable.Enabled = true;
                if (this.daliDeviceParameter.PwmEnable > 1)
                {
                    this.daliDeviceParameter.PwmEnable = 1;
                }
                this.cmb_PwmEnable.SelectedIndex = this.daliDeviceParameter.PwmEnable;
                this.SaveCurrentButton.Enabled = true;
                this.lbl_PwnEnable.Visible = true;
                this.cmb_PwmEnable.Visible = true;
            }
            else
            {
                this.cmb_PwmEnable.SelectedIndex = -1;
                this.cmb_PwmEnable.Enabled = false;
                this.lbl_PwnEnable.Visible = false;
                this.cmb_PwmEnable.Visible = false;
            }
        }
        private void txt_constantVolt_TextChanged(object sender, EventArgs e)
        {
            double volt;
            // Device-reported bounds are used when both CvMaxVolt and CvMinVolt are nonzero;
            // otherwise the limits come from the first MaxCurrent entry. ConstantVolt is updated
            // only when the check passes, so it holds the last accepted entry.
            if ((double)this.daliDeviceParameter.CvMaxVolt != 0 && (double)this.daliDeviceParameter.CvMinVolt != 0)
            {
                if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)sender, this.daliDeviceParameter.CvMaxVolt, this.daliDeviceParameter.CvMinVolt, out volt))
                {
                    return;
                }
                this.daliDeviceParameter.ConstantVolt = volt;
            }
            else
            {
                // Fallback limits by maximum current: 700 gives 12 to 50, 1050 gives 2.5 to 15,
                // and 1500 gives 8 to 55. With 1050, an entry of 12 is inside the range while 20
                // is not. Any other current leaves ConstantVolt unchanged.
                ushort maxCurrent = Convert.ToUInt16(this.daliDeviceParameter.MaxCurrent[0]);
                double maxv;
                double minv;
                if (maxCurrent == 700)
                {
                    maxv = 50.00;
                    minv = 12.00;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)sender, maxv, minv, out volt))
                    {
                        return;
                    }
                    this.daliDeviceParameter.ConstantVolt = volt;
                }
                else if (maxCurrent == 1050)
                {
                    maxv = 15.00;
                    minv = 2.50;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)sender, maxv, minv, out volt))
                    {
                        return;
                    }
                    this.daliDeviceParameter.ConstantVolt = volt;
                }
                else if (maxCurrent == 1500)
                {
                    maxv = 55.00;
                    minv = 8.00;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)sender, maxv, minv, out volt))
                    {
                        return;
                    }
                    this.daliDeviceParameter.ConstantVolt = volt;
                }
            }
        }

        private void ch1CurrentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Checks channel 1 current against the first MinCurrent and MaxCurrent entries, only
            // when both arrays exist; the outcome is not stored anywhere.
            if (this.daliDeviceParameter.MinCurrent != null
                && this.daliDeviceParameter.MaxCurrent != null)
            {
                ushort minCurrent = Convert.ToUInt16(this.daliDeviceParameter.MinCurrent[0]);
                ushort maxCurrent = Convert.ToUInt16(this.daliDeviceParameter.MaxCurrent[0]);
                int ch1;
                InputValueValidCheck.CheckTextBoxValueValid((TextBox)sender, (int)maxCurrent, (int)minCurrent, out ch1);
            }
        }

        private void cb_constantVolt_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state goes straight into EnableConstantVolt in the parameter object.
            this.daliDeviceParameter.EnableConstantVolt = this.cb_constantVolt.Checked;
        }

        #endregion

        #region clo

        /// <summary>
        /// Runs ReadCLO in the background with UpdateCloCallBack as the completion callback. This
        /// read delegate takes only the parameter object, with no write callback.
        /// </summary>
        private void btn_colRead_Click(object sender, EventArgs e)
        {
            ProgressForm progressForm = new ProgressForm("Read CLO");
            Action<ProtocolHandle.DaliDeviceParameter> act = daliProtocolImplement.ReadCLO;
            act.BeginInvoke(this.daliDeviceParameter, UpdateCloCallBack, progressForm);

            progressForm.ShowDialog();
            System.Windows.Forms.Application.DoEvents();

        }

        /// <summary>
        /// Stops when there is no device or ValidateCLO rejects the input. Otherwise it runs
        /// SaveCLO with WriteParameterCallback and shares UpdateCloCallBack with the read.
        /// </summary>
        private void btn_cloSave_Click(object sender, EventArgs e)
        {
            if (this.daliDeviceParameter == null)
            {
                return;
            }

            bool ret = this.ValidateCLO();
            if (!ret)
            {
                return;
            }

            ProgressForm progressForm = new ProgressForm("Update CLO");
            Action<ProtocolHandle.DaliDeviceParameter, Func<string, bool>> act = daliProtocolImplement.SaveCLO;
            act.BeginInvoke(this.daliDeviceParameter, WriteParameterCallback, UpdateCloCallBack, progressForm);

            progressForm.ShowDialog();
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
    }
}
