/*
 * Models handing in and taking out test papers with queues, and shows them in two WPF grids. New
 * papers go to the end of the submitted queue. Examine moves the first paper matching a name and
 * number to the taken-out queue, SendBack moves one back to the end of the submitted queue, and
 * Quit returns every taken-out paper there. To remove an item from the middle of a queue, the
 * other items are copied to a scratch queue, the source is cleared, and they are copied back, so
 * their order is kept. MainWindow keeps one Test instance and refreshes both grids after each
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections;

namespace 第一章_Collections_类_泛型类和Timing类概述_练习一
{
    /// <summary>
    /// A value type: each enqueue, foreach item and return value is a copy, so changing a returned
    /// paper does not change the one held in a queue.
    /// </summary>
    public struct StudentTestPapers
    {
        private string name;
        private string describe;
        private int serial_numeber;
        public string Name { get { return name; } set { name = value; } }
        public string Describe { get { return describe; } set { describe = value; } }
        public int Serial_Numeber { get { return serial_numeber; } set { serial_numeber = value; } }
    }
    public class Test
    {
        public Queue<StudentTestPapers> SubmitTestPapersPile = new Queue<StudentTestPapers>();
        /// <summary>
        /// Scratch queues used only inside Examine and SendBack; each is empty again when those
        /// methods return.
        /// </summary>
        public Queue<StudentTestPapers> SubmitTestPapersPile_1 = new Queue<StudentTestPapers>();
        public Queue<StudentTestPapers> OutTestPapersPile = new Queue<StudentTestPapers>();
        public Queue<StudentTestPapers> OutTestPapersPile_1 = new Queue<StudentTestPapers>();
        public Test()
        {
        }
        public bool SubmitTestPaper(StudentTestPapers studenttest)
        {
            // Reports success by comparing the queue's count before and after the enqueue.
            int countBefore = SubmitTestPapersPile.Count;
            SubmitTestPapersPile.Enqueue(studenttest);
            return countBefore<SubmitTestPapersPile.Count;
            
        }
        /// <summary>
        /// Example: with submitted [A1, B2, A1], Examine("A", 1) leaves submitted [B2, A1] and
        /// taken-out [A1]. With no match, every paper passes through the scratch queue unchanged
        /// and the default paper is returned, with null Name and Describe and number 0.
        /// </summary>
        public StudentTestPapers Examine(string Name ,int  Serial_Numeber)
        {
            bool searching = true;
            StudentTestPapers paper;
            paper = new StudentTestPapers();
            foreach(StudentTestPapers studenttest in SubmitTestPapersPile)
            {
              // The flag searching means only the first paper with this name and number is
              // taken. Later duplicates stay in the queue.
              if(searching&& studenttest.Name.Equals(Name)&&studenttest.Serial_Numeber.Equals(Serial_Numeber) )
                {
                    paper = studenttest;
                    OutTestPapersPile.Enqueue(studenttest);
                    searching = false;
                }
              else
                {
                    SubmitTestPapersPile_1.Enqueue(studenttest);
                }
            }
            // Clearing before copying back is needed; otherwise the kept papers would be added
            // after the old contents and appear twice.
            SubmitTestPapersPile.Clear();
            foreach(StudentTestPapers studenttest in SubmitTestPapersPile_1)
            {
                SubmitTestPapersPile.Enqueue(studenttest);
            }
            SubmitTestPapersPile_1.Clear();
            return paper;
        }
        /// <summary>
        /// Mirror of Examine: the first matching taken-out paper goes to the end of the submitted
        /// queue, not to its old place, and the remaining taken-out papers keep their order.
        /// </summary>
        public StudentTestPapers SendBack(string Name, int Serial_Numeber)
        {
            bool searching = true;
            StudentTestPapers paper;
            paper = new StudentTestPapers();
            foreach (StudentTestPapers studenttest in OutTestPapersPile)
            {
                if (searching && studenttest.Name.Equals(Name) && studenttest.Serial_Numeber.Equals(Serial_Numeber))
                {
                    paper = studenttest;
                    SubmitTestPapersPile.Enqueue(studenttest);
                    searching = false;
                }
                else
                {
                    OutTestPapersPile_1.Enqueue(studenttest);
                }


            }
            OutTestPapersPile.Clear();
            foreach (StudentTestPapers studenttest in OutTestPapersPile_1)
            {
                OutTestPapersPile.Enqueue(studenttest);
                
            }
            OutTestPapersPile_1.Clear();
            return paper;
        }
        /// <summary>
        /// Moves all taken-out papers, in their order, to the end of the submitted queue; the
        /// result is checked after Clear.
        /// </summary>
        public bool Quit()
        {
            foreach (StudentTestPapers studenttest in OutTestPapersPile)
            {
                SubmitTestPapersPile.Enqueue(studenttest);

            }
            OutTestPapersPile.Clear();
            return OutTestPapersPile.Count == 0;
        }

    }
    public partial class App : Application
    {
    }
    
    public partial class MainWindow : Window
    {
        Test thistest = new Test();
        public MainWindow()
        {
            InitializeComponent();
            // Columns are not generated from the struct's properties, so the grid shows only the
            // columns declared for it.
            queDataGrid.AutoGenerateColumns = false;

        }

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            
           // An empty number box or one that is not a whole number shows a message and changes nothing.
           if (!int.TryParse(Serial_Numeber.Text, out int serial_numeber)) { MessageBox.Show("Serial Number must be a whole number."); return; }
           thistest.SubmitTestPaper(new StudentTestPapers {Name = Name.Text ,Describe = Describe.Text, Serial_Numeber = serial_numeber});
            // Queue<T> raises no change notifications, so the source is set again and
            // Items.Refresh rebuilds the rows to show the new paper.
            queDataGrid.ItemsSource = thistest.SubmitTestPapersPile;
            queDataGrid.Items.Refresh();
        }

        private void Show_Click(object sender, RoutedEventArgs e)
        {
            if (!int.TryParse(Serial_Numeber.Text, out int serial_numeber)) { MessageBox.Show("Serial Number must be a whole number."); return; }
            // The returned paper is not used; the outcome shows only through the two grids.
            thistest.Examine(Name.Text, serial_numeber);
            queDataGrid.ItemsSource = thistest.SubmitTestPapersPile;
            queDataGrid.Items.Refresh();
            queDataGrid1.ItemsSource = thistest.OutTestPapersPile;
            queDataGrid1.Items.Refresh();
        }

        private void SendBackTest_Click(object sender, RoutedEventArgs e)
        {
            if (!int.TryParse(Serial_Numeber.Text, out int serial_numeber)) { MessageBox.Show("Serial Number must be a whole number."); return; }
            thistest.SendBack(Name.Text, serial_numeber);
            queDataGrid.ItemsSource = thistest.SubmitTestPapersPile;
            queDataGrid.Items.Refresh();
            queDataGrid1.ItemsSource = thistest.OutTestPapersPile;
            queDataGrid1.Items.Refresh();
        }

        private void Quit_Click(object sender, RoutedEventArgs e)
        {
            // Needs no name or number, so unlike the other buttons it parses nothing and cannot be
            // stopped by bad input.
            thistest.Quit();
            queDataGrid.ItemsSource = thistest.SubmitTestPapersPile;
            queDataGrid.Items.Refresh();
            queDataGrid1.ItemsSource = thistest.OutTestPapersPile;
            queDataGrid1.Items.Refresh();
        }
    }
}
