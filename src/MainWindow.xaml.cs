/*
 * Computes a child's body mass index in a WPF window from either of two input tabs, then
 * classifies it with age- and sex-specific cut-offs for whole ages 2 to 17. The MET tab takes
 * height in centimetres; the ST tab takes feet plus inches and uses the 703 factor. Each Calculate
 * button reads the birth date, the sex radio buttons, weight and height, turns the date into
 * completed years, rejects ages outside 2 to 17 and computes a BMI rounded to two places. Both
 * paths then call CalculatePercentile, which writes a verdict to tblMessage and four band lines to
 * tblCatag1 to tblCatag4, and only then write the BMI to tblBMI. Those output text blocks are
 * shared by both tabs, so Clear, run by Reset and on tab changes, wipes them together with every
 * input.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace BMI_Calculator
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Builds the controls declared in the XAML, including the named text boxes, date
            // pickers, radio buttons and text blocks the handlers below read and write. The class
            // keeps no state of its own; everything lives in those controls.
            InitializeComponent();

        }

        #region Events

        #region Keypusch event

        /// <summary>
        /// Text-input handler for a numeric box. The typed text is tested against a pattern built
        /// from a set of letters and punctuation. On a match, Handled is set and WPF drops the
        /// keystroke; anything else is inserted. Only typed text passes through here, so pasted
        /// text is not filtered by this method.
        /// </summary>
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            // A new Regex is constructed on every keystroke. No digit character appears in the
            // set.
            Regex regex = new Regex("^((?:[A-Za-z-'{}`\"<>~%*_;,@:?!()$#/\\]+|&[^#])*&?)$");
            // True stops the composition from reaching the box and false lets it in. While typing,
            // e.Text is usually a single character.
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Same filter as NumberValidationTextBox, with the point added to the set. On boxes using
        /// this handler, a typed '.' is blocked as well.
        /// </summary>
        private void NumberValidationTextBoxPoint(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("^((?:[A-Za-z-'{}.`\"<>~%*_;,@:?!()$#/\\]+|&[^#])*&?)$");
            e.Handled = regex.IsMatch(e.Text);
        }

        #endregion


        #region Query Calculation

        /// <summary>
        /// Runs the ST calculation. Its result replaces whatever the shared output text blocks were
        /// showing.
        /// </summary>
        private void btnCalculateST_Click(object sender, RoutedEventArgs e)
        {
            CalculateST();

        }

        /// <summary>
        /// Reads the MET tab and derives completed years and a BMI from weight over height in
        /// metres squared, then classifies and shows them. The age check runs before weight or
        /// height is read, so a rejected age never shows a BMI. The BMI text is written after
        /// CalculatePercentile, so the number and the verdict on screen come from the same run.
        /// Every conversion is wrapped, so bad input becomes zero rather than an exception.
        /// </summary>
        private void CalculateMET()
        {
            // Each value starts at zero, which is also what it falls back to when its conversion
            // fails.
            decimal h = 0, w = 0, bmi = 0;
            decimal years = 0;
            // Stays empty when neither radio button is checked. CalculatePercentile then matches
            // no branch and leaves the message and band lines as they were, while tblBMI is still
            // updated.
            string gender = "";

            // The default birth date is today. That gives an age of 0, which fails the 2 to 17
            // check.
            DateTime dob = DateTime.Now.Date;

            try
            {
                // SelectedDate is a nullable DateTime. With no date picked, .Value throws and the
                // empty catch keeps today's date.
                dob = dtMET.SelectedDate.Value.Date;
            }
            catch (Exception)
            {

            }

            // IsChecked is a nullable bool, hence the explicit comparison with true. Null or false
            // leaves gender unchanged.
            if (rbBoy2.IsChecked == true)
            {
                gender = "boy";
            }
            else if (rbGirl2.IsChecked == true)
            {
                gender = "girl";
            }

            try
            {
                // Age in completed years: days since birth divided by 365, rounded down.
                // Example: 940 days / 365 = 2.58, which becomes 2.
                // A birth date in the future gives a negative age.
                years = Math.Floor(Convert.ToDecimal(DateTime.Now.Date.Subtract(dob).TotalDays) / 365);
            }
            catch (Exception)
            {
                // Only reached if the conversion throws. Age 0 is then rejected by the range check
                // just below.
                years = 0;
            }

            // CalculatePercentile only has limits for whole ages 2 to 17. On this early return
            // the BMI figure and range lines from an earlier calculation are cleared.
            if (years < 2 || years > 17)
            {
                tblMessage.Text = "Select Age limit b/w 2-17 years";
                tblBMI.Text = "";
                tblCatag1.Text = "";
                tblCatag2.Text = "";
                tblCatag3.Text = "";
                tblCatag4.Text = "";
                // Returning here means weight and height are never parsed and no BMI is written.
                return;
            }


            try
            {
                // Convert.ToDecimal parses with the current culture, so the decimal separator
                // follows system settings. Empty or non-numeric text throws FormatException, and
                // the weight becomes 0.
                w = Convert.ToDecimal(tbWeightMET.Text);
            }
            catch (Exception)
            {
                w = 0;
            }

            try
            {
                h = Convert.ToDecimal(tbHeightMET.Text);
                // Centimetres to metres: for example, 130 becomes 1.3.
                h = h / 100;
            }
            catch (Exception)
            {
                h = 0;
            }

            try
            {
                // Worked example: 30 over 1.3 squared is 30 / 1.69 = 17.7514..., rounded to 17.75.
                // A height of 0 makes decimal division throw DivideByZeroException, and the catch
                // sets the BMI to 0, which CalculatePercentile reports as underweight.
                bmi = w / (h * h);
                // Math.Round on a decimal rounds midpoints to even by default, so 17.125 becomes
                // 17.12 rather than 17.13.
                bmi = Math.Round(bmi, 2);
            }
            catch (Exception)
            {
                bmi = 0;
            }

            // The rounded value is what gets classified. A raw 18.104 becomes 18.10 and stays
            // inside the age-2 boy normal band, whose limit is 18.1.
            CalculatePercentile(bmi, years, gender);

            // Shows the same rounded number that was classified, with at most two decimal places.
            tblBMI.Text = bmi.ToString();



        }

        /// <summary>
        /// Runs the MET calculation into the same shared output text blocks that the ST path uses.
        /// </summary>
        private void btnCalculateMET_Click(object sender, RoutedEventArgs e)
        {
            CalculateMET();
        }

        /// <summary>
        /// Same flow as CalculateMET, but height comes from two boxes, feet and inches. BMI uses
        /// the inch-pound form: weight over height in inches squared, times 703. The age check
        /// again runs first and returns before any weight or height is parsed.
        /// </summary>
        private void CalculateST()
        {

            // h1 and h2 hold the feet and inches entries; h is their total in inches.
            decimal h = 0, w = 0, bmi = 0, h1 = 0, h2 = 0;
            decimal years = 0;
            string gender = "";

            DateTime dob = DateTime.Now.Date;

            try
            {
                // Same nullable handling as the MET path: with no date picked, today is kept and
                // the age check fails.
                dob = dtST.SelectedDate.Value.Date;
            }
            catch (Exception)
            {

            }


            // Reads the ST tab's own radio buttons, which are separate from the MET tab's pair.
            if (rbBoy1.IsChecked == true)
            {
                gender = "boy";
            }
            else if (rbGirl1.IsChecked == true)
            {
                gender = "girl";
            }


            try
            {
                // Same rounding down of days / 365 to completed years as the metric path.
                years = Math.Floor(Convert.ToDecimal(DateTime.Now.Date.Subtract(dob).TotalDays) / 365);
            }
            catch (Exception)
            {
                years = 0;
            }

            // Same 2 to 17 limit as the metric path; earlier results are cleared the same way.
            if (years < 2 || years > 17)
            {
                tblMessage.Text = "Select Age limit b/w 2-17 years";
                tblBMI.Text = "";
                tblCatag1.Text = "";
                tblCatag2.Text = "";
                tblCatag3.Text = "";
                tblCatag4.Text = "";
                return;
            }


            try
            {
                // Weight is used as entered, with no unit conversion; the 703 factor below expects
                // pounds against inches.
                w = Convert.ToDecimal(tbWeightST.Text);
            }
            catch (Exception)
            {
                w = 0;
            }

            try
            {
                // Feet part. Empty or non-numeric text falls back to 0, so a height entered only
                // in inches still works.
                h1 = Convert.ToDecimal(tbHeightST1.Text);
            }
            catch (Exception)
            {
                h1 = 0;
            }

            try
            {
                // Inches part, added as entered with no limit to 0 to 11. So 5 ft 14 in gives the
                // same 74 inches as 6 ft 2 in.
                h2 = Convert.ToDecimal(tbHeightST2.Text);
            }
            catch (Exception)
            {
                h2 = 0;
            }

            try
            {
                // Total inches: 4 ft 6 in becomes 4 * 12 + 6 = 54. The catch can only fire if the
                // product overflows decimal on an extremely large entry.
                h = ((h1 * 12) + h2);
            }
            catch (Exception)
            {
                h = 0;
            }

            try
            {
                // Example: 70 over 54 squared is 70 / 2916 = 0.024005..., times 703 = 16.8758...,
                // rounded to 16.88. The division runs before the multiply, so a zero height throws
                // here and the BMI falls back to 0.
                bmi = (w / (h * h)) * 703;

                bmi = Math.Round(bmi, 2);
            }
            catch (Exception)
            {
                bmi = 0;
            }

            // Receives a whole-year age and a two-decimal BMI, as the MET path does, so both tabs
            // are judged against one table of cut-offs.
            CalculatePercentile(bmi, years, gender);

            tblBMI.Text = bmi.ToString();


        }

        /// <summary>
        /// Resets both tabs, not only the visible one.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Returns every input and output to its starting state. Both tabs write to the same
        /// tblMessage, tblBMI and tblCatag text blocks, so clearing all of them keeps a result from
        /// one tab from showing under the other.
        /// </summary>
        private void Clear()
        {
            tbHeightST1.Text = "";
            tbHeightST2.Text = "";
            tbWeightST.Text = "";
            tbHeightMET.Text = "";
            tbWeightMET.Text = "";
            // Date pickers are set to today rather than left empty. Calculating without changing
            // them therefore gives age 0 and the age-limit message.
            dtMET.SelectedDate = DateTime.Now.Date;
            dtST.SelectedDate = DateTime.Now.Date;
            tblMessage.Text = "";
            tblBMI.Text = "";
            tblCatag1.Text = "";
            tblCatag2.Text = "";
            tblCatag3.Text = "";
            tblCatag4.Text = "";
        }


        #endregion

        #region Others

        /// <summary>
        /// SelectionChanged is a routed event that bubbles. Besides tab switches, any selector
        /// nested inside the tab control that raises it also lands here and clears the form.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Clear();
        }


        #endregion

        #endregion

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts the shell with a fixed address; the hyperlink's own target in e.Uri is not
            // read here.
            Process.Start("http://health-portal.example/");
        }


        /// <summary>
        /// Maps a BMI to one of four verdicts, using three limits per sex and whole age: a lower
        /// limit, a normal upper limit and an overweight upper limit. Below the lower limit is
        /// underweight. From the lower limit up to the normal limit, inclusive, is normal. Above
        /// that, up to the overweight limit inclusive, is overweight, and anything higher is obese.
        /// The four tests together cover every decimal value, so exactly one message is written.
        /// The matching four band lines are written unconditionally. For a gender other than "boy"
        /// or "girl", nothing is written at all.
        /// </summary>
        private void CalculatePercentile(decimal bmi, decimal years, string gender)
        {
            // Age arrives as a decimal. Because the callers round it down to a whole number, the
            // equality tests below hit exactly one branch.
            decimal age = years;

            // Exact, case-sensitive match against the strings the two callers set.
            if (gender == "boy")
            {
                // Ages 2 to 17 each get one branch. Only whole values arrive, because both callers
                // round down and reject anything outside that range first.
                if (age == 2)
                {
                    // Convert.ToDecimal(double) keeps at most 15 significant digits, so a literal
                    // such as 14.6 becomes exactly 14.6m. The comparison with the two-decimal BMI
                    // therefore carries no binary rounding error.
                    if (bmi < Convert.ToDecimal(14.6))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.6) && bmi <= Convert.ToDecimal(18.1))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(18.1) && bmi <= Convert.ToDecimal(19.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(19.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    // Band text is only displayed; no comparison reads it. A BMI of 18.15 fails
                    // the 18.1 normal limit and is reported as Overweight.
                    tblCatag1.Text = "Under Weight : Less than 14.6";
                    tblCatag2.Text = "Normal Weight : 14.6-18.1";
                    tblCatag3.Text = "Over Weight : 18.2-19.2";
                    tblCatag4.Text = "Obese : Greater than 19.2";

                  
                }
                else if (age == 3)
                {
                    // Age 3 boy limits are 14.3, 17.2 and 18.2. A BMI of exactly 17.20 sits on the
                    // inclusive normal limit and reads Normal; 17.21 reads Overweight.
                    if (bmi < Convert.ToDecimal(14.3))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.3) && bmi <= Convert.ToDecimal(17.2))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.2) && bmi <= Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.3";
                    tblCatag2.Text = "Normal Weight : 14.3-17.2";
                    tblCatag3.Text = "Over Weight : 17.3-18.2";
                    tblCatag4.Text = "Obese : Greater than 18.2";
                }
                else if (age == 4)
                {
                    // Whole-number limits such as 14 convert to 14m. A BMI of 13.99 is underweight
                    // and 14.00 is normal.
                    if (bmi < Convert.ToDecimal(14))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14) && bmi <= Convert.ToDecimal(16.8))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(16.8) && bmi <= Convert.ToDecimal(17.7))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(17.7))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.0";
                    tblCatag2.Text = "Normal Weight : 14.0-16.8";
                    tblCatag3.Text = "Over Weight : 16.9-17.7";
                    tblCatag4.Text = "Obese : Greater than 17.7";
                }
                else if (age == 5)
                {
                    // The MET example of 17.75 at age 5 exceeds the 17.7 overweight limit and is
                    // reported Obese.
                    if (bmi < Convert.ToDecimal(13.8))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.8) && bmi <= Convert.ToDecimal(16.7))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(16.7) && bmi <= Convert.ToDecimal(17.7))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(17.7))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.8";
                    tblCatag2.Text = "Normal Weight : 13.8-16.7";
                    tblCatag3.Text = "Over Weight : 16.8-17.7";
                    tblCatag4.Text = "Obese : Greater than 17.7";
                }
                else if (age == 6)
                {
                    // The boy normal upper limit is lowest at age 5 (16.7) and rises from this age
                    // on, reaching 24.8 at 17.
                    if (bmi < Convert.ToDecimal(13.7))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.7) && bmi <= Convert.ToDecimal(16.9))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(16.9) && bmi <= Convert.ToDecimal(18.3))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(18.3))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.7";
                    tblCatag2.Text = "Normal Weight : 13.7-16.9";
                    tblCatag3.Text = "Over Weight : 17.0-18.3";
                    tblCatag4.Text = "Obese : Greater than 18.3";
                }
                else if (age == 7)
                {
                    // The ST example of 16.88 at age 7 lies between 13.7 and 17.3 and reads
                    // Normal.
                    if (bmi < Convert.ToDecimal(13.7))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.7) && bmi <= Convert.ToDecimal(17.3))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.3) && bmi <= Convert.ToDecimal(19.3))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(19.3))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.7";
                    tblCatag2.Text = "Normal Weight : 13.7-17.3";
                    tblCatag3.Text = "Over Weight : 17.3-19.3";
                    tblCatag4.Text = "Obese : Greater than 19.3";
                }
                else if (age == 8)
                {
                    // A BMI of exactly 20.00 is still overweight here because that limit is
                    // inclusive; 20.01 is obese.
                    if (bmi < Convert.ToDecimal(13.8))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.8) && bmi <= Convert.ToDecimal(17.9))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.9) && bmi <= Convert.ToDecimal(20))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(20))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.8";
                    tblCatag2.Text = "Normal Weight : 13.8-17.9";
                    tblCatag3.Text = "Over Weight : 18.0-20.0";
                    tblCatag4.Text = "Obese : Greater than 20";
                }
                else if (age == 9)
                {
                    // Age 9 boy example: 18.50 is normal, 18.51 overweight, 21.00 overweight and
                    // 21.01 obese.
                    if (bmi < Convert.ToDecimal(14))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14) && bmi <= Convert.ToDecimal(18.5))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(18.5) && bmi <= Convert.ToDecimal(21))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(21))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.0";
                    tblCatag2.Text = "Normal Weight : 14.0-18.5";
                    tblCatag3.Text = "Over Weight : 18.6-21.0";
                    tblCatag4.Text = "Obese : Greater than 21.0";
                }
                else if (age == 10)
                {
                    // The limits widen with age: at 10 the normal band runs from 14.2 to 19.3,
                    // wider than the 14.6 to 18.1 band at age 2.
                    if (bmi < Convert.ToDecimal(14.2))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.2) && bmi <= Convert.ToDecimal(19.3))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(19.3) && bmi <= Convert.ToDecimal(22))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(22))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.2";
                    tblCatag2.Text = "Normal Weight : 14.2-19.3";
                    tblCatag3.Text = "Over Weight : 19.3-22";
                    tblCatag4.Text = "Obese : Greater than 22";
                }
                else if (age == 11)
                {
                    if (bmi < Convert.ToDecimal(14.6))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.6) && bmi <= Convert.ToDecimal(20.1))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(20.1) && bmi <= Convert.ToDecimal(23.1))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(23.1))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.6";
                    tblCatag2.Text = "Normal Weight : 14.6-20.1";
                    tblCatag3.Text = "Over Weight : 20.2-23.1";
                    tblCatag4.Text = "Obese : Greater than 23.1";
                }
                else if (age == 12)
                {
                    // Age 12 boy: a BMI of 14.99 falls below the 15 lower limit and reads
                    // underweight.
                    if (bmi < Convert.ToDecimal(15))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(15) && bmi <= Convert.ToDecimal(20.9))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(20.9) && bmi <= Convert.ToDecimal(24.1))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(24.1))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 15.0";
                    tblCatag2.Text = "Normal Weight : 15.0-20.9";
                    tblCatag3.Text = "Over Weight : 21.0-24.1";
                    tblCatag4.Text = "Obese : Greater than 24.1";
                }
                else if (age == 13)
                {
                    if (bmi < Convert.ToDecimal(15.5))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(15.5) && bmi <= Convert.ToDecimal(21.8))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(21.8) && bmi <= Convert.ToDecimal(25.1))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(25.1))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 15.5";
                    tblCatag2.Text = "Normal Weight : 15.5-21.8";
                    tblCatag3.Text = "Over Weight : 21.9-25.1";
                    tblCatag4.Text = "Obese : Greater than 25.1";
                }
                else if (age == 14)
                {
                    // Age 14 boy: 22.60 is normal and 22.61 overweight, showing the two-decimal
                    // BMI against a one-decimal limit.
                    if (bmi < Convert.ToDecimal(16))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(16) && bmi <= Convert.ToDecimal(22.6))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(22.6) && bmi <= Convert.ToDecimal(25.9))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(25.9))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 16.0";
                    tblCatag2.Text = "Normal Weight : 16.0-22.6";
                    tblCatag3.Text = "Over Weight : 22.7-25.9";
                    tblCatag4.Text = "Obese : Greater than 25.9";
                }
                else if (age == 15)
                {
                    if (bmi < Convert.ToDecimal(16.6))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(16.6) && bmi <= Convert.ToDecimal(23.4))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(23.4) && bmi <= Convert.ToDecimal(26.8))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(26.8))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 16.6";
                    tblCatag2.Text = "Normal Weight : 16.6-23.4";
                    tblCatag3.Text = "Over Weight : 23.5-26.8";
                    tblCatag4.Text = "Obese : Greater than 26.8";
                }
                else if (age == 16)
                {
                    if (bmi < Convert.ToDecimal(17.1))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(17.1) && bmi <= Convert.ToDecimal(24.1))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(24.1) && bmi <= Convert.ToDecimal(27.5))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(27.5))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 17.1";
                    tblCatag2.Text = "Normal Weight : 17.1-24.1";
                    tblCatag3.Text = "Over Weight : 24.1-27.5";
                    tblCatag4.Text = "Obese : Greater than 27.5";
                }
                else if (age == 17)
                {
                    // Highest boy age handled. Older ages are turned away by both callers before
                    // this method runs.
                    if (bmi < Convert.ToDecimal(17.7))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(17.7) && bmi <= Convert.ToDecimal(24.8))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(24.8) && bmi <= Convert.ToDecimal(28.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(28.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 17.7";
                    tblCatag2.Text = "Normal Weight : 17.7-24.8";
                    tblCatag3.Text = "Over Weight : 24.9-28.2";
                    tblCatag4.Text = "Obese : Greater than 28.2";
                }
            }
            else if (gender == "girl")
            {
                if (age == 2)
                {
                    // Girl limits are kept separately from the boy values. A BMI of 18.0 at age 2
                    // is overweight for a girl (limit 17.9) but normal for a boy (limit 18.1).
                    if (bmi < Convert.ToDecimal(14.4))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.4) && bmi <= Convert.ToDecimal(17.9))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.9) && bmi <= Convert.ToDecimal(19))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(19))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.4";
                    tblCatag2.Text = "Normal Weight : 14.4-17.9";
                    tblCatag3.Text = "Over Weight : 18.0-19.0";
                    tblCatag4.Text = "Obese : Greater than 19.0";
                }
                else if (age == 3)
                {
                    // Age 3 girl limits are 14, 17.1 and 18.2; the whole-number 14 converts to 14m
                    // exactly.
                    if (bmi < Convert.ToDecimal(14))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14) && bmi <= Convert.ToDecimal(17.1))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.1) && bmi <= Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.0";
                    tblCatag2.Text = "Normal Weight : 14.0-17.1";
                    tblCatag3.Text = "Over Weight : 17.2-18.2";
                    tblCatag4.Text = "Obese : Greater than 18.2";
                }
                else if (age == 4)
                {
                    // Age 4 girl: 16.70 reads Normal and 16.71 Overweight, since the normal limit
                    // is inclusive.
                    if (bmi < Convert.ToDecimal(13.7))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.7) && bmi <= Convert.ToDecimal(16.7))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(16.7) && bmi <= Convert.ToDecimal(17.9))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(17.9))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.7";
                    tblCatag2.Text = "Normal Weight : 13.7-16.7";
                    tblCatag3.Text = "Over Weight : 16.7-17.9";
                    tblCatag4.Text = "Obese : Greater than 17.9";
                }
                else if (age == 5)
                {
                    // Age 5 girl: the MET example of 17.75 falls between 16.7 and 18.2 and reads
                    // Overweight, where a boy of 5 would read Obese.
                    if (bmi < Convert.ToDecimal(13.5))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.5) && bmi <= Convert.ToDecimal(16.7))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(16.7) && bmi <= Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.5";
                    tblCatag2.Text = "Normal Weight : 13.5-16.7";
                    tblCatag3.Text = "Over Weight : 16.8-18.2";
                    tblCatag4.Text = "Obese : Greater than 18.2";
                }
                else if (age == 6)
                {
                    // The literal 17.0 converts to 17m, so 17.00 is normal and 17.01 overweight.
                    if (bmi < Convert.ToDecimal(13.4))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.4) && bmi <= Convert.ToDecimal(17.0))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.0) && bmi <= Convert.ToDecimal(18.7))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(18.7))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.4";
                    tblCatag2.Text = "Normal Weight : 13.4-17.0";
                    tblCatag3.Text = "Over Weight : 17.1-18.7";
                    tblCatag4.Text = "Obese : Greater than 18.7";
                }
                else if (age == 7)
                {
                    // Age 7 girl: the ST example of 16.88 lies between 13.4 and 17.5 and reads
                    // Normal.
                    if (bmi < Convert.ToDecimal(13.4))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.4) && bmi <= Convert.ToDecimal(17.5))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(17.5) && bmi <= Convert.ToDecimal(19.6))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(19.6))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.4";
                    tblCatag2.Text = "Normal Weight : 13.4-17.5";
                    tblCatag3.Text = "Over Weight : 17.6-19.6";
                    tblCatag4.Text = "Obese : Greater than 19.6";
                }
                else if (age == 8)
                {
                    // Age 8 girl: 20.60 is overweight because that limit is inclusive; 20.61 is
                    // obese.
                    if (bmi < Convert.ToDecimal(13.5))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.5) && bmi <= Convert.ToDecimal(18.2))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(18.2) && bmi <= Convert.ToDecimal(20.6))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(20.6))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.5";
                    tblCatag2.Text = "Normal Weight : 13.5-18.2";
                    tblCatag3.Text = "Over Weight : 18.3-20.6";
                    tblCatag4.Text = "Obese : Greater than 20.6";
                }
                else if (age == 9)
                {
                    if (bmi < Convert.ToDecimal(13.7))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(13.7) && bmi <= Convert.ToDecimal(19))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(19) && bmi <= Convert.ToDecimal(21.7))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(21.7))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 13.7";
                    tblCatag2.Text = "Normal Weight : 13.7-19.0";
                    tblCatag3.Text = "Over Weight : 19.1-21.7";
                    tblCatag4.Text = "Obese : Greater than 21.7";
                }
                else if (age == 10)
                {
                    // Age 10 girl limits are 14, 19.9 and 22.9. A BMI of 0, from failed or zero
                    // input, lands in underweight here as at every age.
                    if (bmi < Convert.ToDecimal(14))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14) && bmi <= Convert.ToDecimal(19.9))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(19.9) && bmi <= Convert.ToDecimal(22.9))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(22.9))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.0";
                    tblCatag2.Text = "Normal Weight : 14.0-19.9";
                    tblCatag3.Text = "Over Weight : 20.0-22.9";
                    tblCatag4.Text = "Obese : Greater than 22.9";
                }
                else if (age == 11)
                {
                    if (bmi < Convert.ToDecimal(14.4))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.4) && bmi <= Convert.ToDecimal(20.8))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(20.8) && bmi <= Convert.ToDecimal(24))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(24))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.4";
                    tblCatag2.Text = "Normal Weight : 14.4-20.8";
                    tblCatag3.Text = "Over Weight : 20.9-24.0";
                    tblCatag4.Text = "Obese : Greater than 24.0";
                }
                else if (age == 12)
                {
                    // Age 12 girl: 21.60 reads Normal and 25.21 reads Obese.
                    if (bmi < Convert.ToDecimal(14.8))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(14.8) && bmi <= Convert.ToDecimal(21.6))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(21.6) && bmi <= Convert.ToDecimal(25.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(25.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 14.8";
                    tblCatag2.Text = "Normal Weight : 14.8-21.6";
                    tblCatag3.Text = "Over Weight : 21.7-25.2";
                    tblCatag4.Text = "Obese : Greater than 25.2";
                }
                else if (age == 13)
                {
                    if (bmi < Convert.ToDecimal(15.3))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(15.3) && bmi <= Convert.ToDecimal(22.5))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(22.5) && bmi <= Convert.ToDecimal(26.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(26.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 15.3";
                    tblCatag2.Text = "Normal Weight : 15.3-22.5";
                    tblCatag3.Text = "Over Weight : 22.6-26.2";
                    tblCatag4.Text = "Obese : Greater than 26.2";
                }
                else if (age == 14)
                {
                    // Girl limits at this age run above the boy ones at every step: 15.8, 23.2 and
                    // 27.2 against 16, 22.6 and 25.9 for boys, except the lower limit.
                    if (bmi < Convert.ToDecimal(15.8))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(15.8) && bmi <= Convert.ToDecimal(23.2))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(23.2) && bmi <= Convert.ToDecimal(27.2))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(27.2))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 15.8";
                    tblCatag2.Text = "Normal Weight : 15.8-23.2";
                    tblCatag3.Text = "Over Weight : 23.3-27.2";
                    tblCatag4.Text = "Obese : Greater than 27.2";
                }
                else if (age == 15)
                {
                    if (bmi < Convert.ToDecimal(16.3))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(16.3) && bmi <= Convert.ToDecimal(23.9))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(23.9) && bmi <= Convert.ToDecimal(28))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(28))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 16.3";
                    tblCatag2.Text = "Normal Weight : 16.3-23.9";
                    tblCatag3.Text = "Over Weight : 24.0-28.0";
                    tblCatag4.Text = "Obese : Greater than 28.0";
                }
                else if (age == 16)
                {
                    // Age 16 girl: 28.80 is overweight and 28.81 obese.
                    if (bmi < Convert.ToDecimal(16.8))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(16.8) && bmi <= Convert.ToDecimal(24.6))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(24.6) && bmi <= Convert.ToDecimal(28.8))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(28.8))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 16.8";
                    tblCatag2.Text = "Normal Weight : 16.8-24.6";
                    tblCatag3.Text = "Over Weight : 24.7-28.8";
                    tblCatag4.Text = "Obese : Greater than 28.8";
                }
                else if (age == 17)
                {
                    // Last branch. No age above 17 can arrive, so no catch-all is needed after it.
                    if (bmi < Convert.ToDecimal(17.2))
                    {
                        tblMessage.Text = "You are Undeweight";
                    }
                    else if (bmi >= Convert.ToDecimal(17.2) && bmi <= Convert.ToDecimal(25.1))
                    {
                        tblMessage.Text = "Your weight is Normal";
                    }
                    else if (bmi > Convert.ToDecimal(25.1) && bmi <= Convert.ToDecimal(29.5))
                    {
                        tblMessage.Text = "Your are Overweight";
                    }
                    else if (bmi > Convert.ToDecimal(29.5))
                    {
                        tblMessage.Text = "Your are Obese";
                    }

                    tblCatag1.Text = "Under Weight : Less than 17.2";
                    tblCatag2.Text = "Normal Weight : 17.2-25.1";
                    tblCatag3.Text = "Over Weight : 25.2-29.5";
                    tblCatag4.Text = "Obese : Greater than 29.5";
                }
            }
        }
    }
}
