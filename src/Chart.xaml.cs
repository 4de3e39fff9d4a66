/*
 * Builds a BMI lookup chart inside the ChartGrid of this user control once the grid has loaded.
 * Rows are heights from 60 to 76 inches in steps of 1, and columns are weights from 100 to 215
 * pounds in steps of 5. Each header is shown in both unit systems. The grid definitions are
 * created first, then the headers, then one colour-coded BMI cell for each height and weight pair.
 * The ranges are repeated as literals in four methods, so changing one range means changing it in
 * all four.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BMI_Calculator
{
    /// <summary>
    /// Interaction logic for Chart.xaml
    /// </summary>
    
    public partial class Chart : UserControl
    {
        /// <summary>
        /// Used only as scratch values for the current height and weight inside CalculateFillBMI.
        /// </summary>
        private decimal startWT;
        private decimal startHT;
        private decimal endWT;
        private decimal endHT;

        public Chart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid definitions must exist before any child is placed. Otherwise cells given higher
        /// row or column indices would be clamped into the last existing row or column.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            FillRowColumns();
            FillColumnHeader();
            FillRowHeader();
            CalculateFillBMI();
  
        }

        /// <summary>
        /// Row 2 holds the labels, and rows 3 to 19 hold the 17 heights. The locals startHT and
        /// endHT shadow the fields of the same name.
        /// </summary>
        private void FillRowHeader()
        {
            
            int startHT = 60;
            int endHT = 76;
            int row = 3;
            
            TextBlock htblock = new TextBlock();
            htblock.Text = "Height";
            Grid.SetRow(htblock, 2);
            Grid.SetColumn(htblock, 0);
            ChartGrid.Children.Add(htblock);

            TextBlock cmblock = new TextBlock();
            cmblock.Text = "in/cm";
            Grid.SetRow(cmblock, 2);
            Grid.SetColumn(cmblock, 1);
            ChartGrid.Children.Add(cmblock);

            for (int i=startHT; i<=endHT; i++)
            {
                TextBlock block = new TextBlock();
                block.Text = i.ToString();
                Grid.SetRow(block, row);
                Grid.SetColumn(block, 0);
                ChartGrid.Children.Add(block);

                decimal inchHt = Convert.ToDecimal(i);
                decimal cmHt= ConvertToCm(inchHt);
                TextBlock block1 = new TextBlock();
                block1.Text = cmHt.ToString();
                Grid.SetRow(block1, row);
                Grid.SetColumn(block1, 1);
                ChartGrid.Children.Add(block1);

                row++;

            }


        }

        /// <summary>
        /// For example, 60 inches times 2.54 gives 152.40.
        /// </summary>
        private decimal ConvertToCm(decimal inchHt)
        {
            decimal cmHt;
            cmHt = inchHt * Convert.ToDecimal(2.54);
            cmHt = Math.Round(cmHt, 2);
            return cmHt;
        }

        /// <summary>
        /// Row 0 shows pounds and row 1 shows kilograms. The 24 weights run across columns 2 to 25,
        /// and columns 0 and 1 hold the labels.
        /// </summary>
        private void FillColumnHeader()
        {
            int startWtPound = 100;
            int endWtPound = 215;
            int column = 2;

            TextBlock lbsblock = new TextBlock();
            lbsblock.Text="Weight";
            Grid.SetRow(lbsblock, 0);
            Grid.SetColumn(lbsblock, 0);
            ChartGrid.Children.Add(lbsblock);

            TextBlock lbsblock1 = new TextBlock();
            lbsblock1.Text = "(lbs)";
            Grid.SetRow(lbsblock1, 0);
            Grid.SetColumn(lbsblock1, 1);
            ChartGrid.Children.Add(lbsblock1);

            TextBlock kgblock = new TextBlock();
            kgblock.Text = "(kgs)";
            Grid.SetRow(kgblock, 1);
            Grid.SetColumn(kgblock, 1);
            ChartGrid.Children.Add(kgblock);

            for (int i=startWtPound; i<=endWtPound; i=i+5)
            {
                TextBlock block = new TextBlock();
                block.Text = i.ToString();
                Grid.SetRow(block, 0);
                Grid.SetColumn(block, column);
                ChartGrid.Children.Add(block);

                decimal poundWt = Convert.ToDecimal(i);
                decimal kilo = ConvertToKilo(poundWt);
                TextBlock block1 = new TextBlock();
                block1.Text = kilo.ToString();
                Grid.SetRow(block1, 1);
                Grid.SetColumn(block1, column);
                ChartGrid.Children.Add(block1);

                column++;
            }


        }

        /// <summary>
        /// For example, 100 pounds times 0.453592 gives 45.3592, which is rounded to 45.36.
        /// </summary>
        private decimal ConvertToKilo(decimal poundWt)
        {
            decimal kilo;
            kilo = poundWt * Convert.ToDecimal(0.453592);
            kilo = Math.Round(kilo,2);
            return kilo;
        }

        /// <summary>
        /// The row and column counters must start where the headers left off, at row 3 and column
        /// 2, so each cell lines up with its height and weight labels. The column counter is reset
        /// for every height row.
        /// </summary>
        private void CalculateFillBMI()
        {
            int row = 3;
            int column = 2;
            int startWtPound = 100;
            int endWtPound = 215;
            int startHt = 60;
            int endHT = 76;

            for (int i=startHt; i <=endHT;  i++)
            {
                column = 2;
                for (int j=startWtPound; j <=endWtPound; j=j+5)
                {
                    startHT = Convert.ToDecimal(i);
                    startWT = Convert.ToDecimal(j);
                    decimal bmi=CalculateBMI(startHT, startWT);

                    TextBlock tb1 = new TextBlock();
                    
                    // The colour is chosen from the value rounded to two decimals, before the
                    // display rounding below. For example, 60 inches and 100 pounds give 19.53,
                    // which is green.
                    if(bmi<=18)
                        tb1.Background = Brushes.Aqua;
                    else if (bmi>18 && bmi <25)
                        tb1.Background = Brushes.Green;
                    else if (bmi >= 25 && bmi < 30)
                        tb1.Background = Brushes.Yellow;
                    else if (bmi >= 30 && bmi < 39)
                        tb1.Background = Brushes.Orange;
                    else if (bmi > 39)
                        tb1.Background = Brushes.Red;

                    // Decimal Math.Round rounds midpoints to even by default, so 20.50 would
                    // display as 20.
                    bmi = Math.Round(bmi, 0);
                    tb1.Text = bmi.ToString();
                    
                    Grid.SetRow(tb1, row);
                    Grid.SetColumn(tb1, column);
                    ChartGrid.Children.Add(tb1);
  
                    column++;
                }
                row++;
            }
            
        }

        /// <summary>
        /// Uses the imperial formula 703 times weight in pounds over height in inches squared. For
        /// example, 100 times 703 over 3600 is about 19.527, which rounds to 19.53.
        /// </summary>
        private  decimal CalculateBMI(decimal startHT, decimal startWT)
        {
            decimal BMI;
            try
            {
                BMI = ((startWT / (startHT * startHT) * 703));
                BMI = Math.Round(BMI, 2);
            }
            catch (Exception)
            {
                // Any exception, such as a zero height causing a decimal division by zero, gives a
                // BMI of 0.
                BMI = 0;
            }
            return BMI;
        }

        private void FillRowColumns()
        {
            int startWtPound=100;
            int endWtPound=215;
            int incWt=5;

            int startHt = 60;
            int endHT = 76;
            int incHT = 1;

            // With 100 to 215 in steps of 5, columnCount is 23. The loop below then adds 26
            // columns: 2 label columns plus 24 weights.
            int columnCount=(endWtPound-startWtPound)/incWt;
            // With 60 to 76 in steps of 1, rowCount is 16. The loop below then adds 20 rows: 3
            // header rows plus 17 heights.
            int rowCount = (endHT - startHt)/incHT;

           
            for (int i=0; i<= columnCount+2; i++)
            {
                ColumnDefinition col = new ColumnDefinition();
                col.Width = new GridLength(1, GridUnitType.Star);
                ChartGrid.ColumnDefinitions.Add(col);

            }

            for (int j=0; j <=rowCount+3; j++)
            {
                RowDefinition row = new RowDefinition();
                row.Height = new GridLength(1, GridUnitType.Star);
                ChartGrid.RowDefinitions.Add(row);
            }
        }
    }
}
