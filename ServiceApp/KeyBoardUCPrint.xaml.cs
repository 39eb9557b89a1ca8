/*
 * Lays out keyboard keys on a canvas and prints it. printAllButtons must run first: it replaces
 * the canvas content with one bordered box per key and sizes the canvas to fit, and the print
 * handler then sends that canvas to the printer.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ComponentsLib.DesignUserControls;

namespace ComponentsLibWPF
{
    /// <summary>
    /// Shows the keyboard's keys with their assignments, as they will print, and prints them.
    /// </summary>
    public partial class KeyBoardUCPrint : Window
    {
        public KeyBoardUCPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts every key on the page at its place, with its number and assignment.
        /// </summary>
        public void printAllButtons(List<KeyBoardUC.PrintButton> buttons)
        {
            // Clearing lets the window be refilled; without it a second call would leave the old
            // keys under the new ones.
            keyboardCanvas.Children.Clear();
            double width = 0, height = 0;
            foreach (KeyBoardUC.PrintButton button in buttons)
            {
                TextBlock text = new TextBlock();
                text.Text = button.KeyNumber + Environment.NewLine + button.Assignment;
                text.TextWrapping = TextWrapping.Wrap;
                text.Margin = new Thickness(3);
                Border border = new Border();
                border.BorderBrush = Brushes.Black;
                border.BorderThickness = new Thickness(1);
                border.Width = button.Width;
                border.Height = button.Height;
                border.Child = text;
                Canvas.SetLeft(border, button.X);
                Canvas.SetTop(border, button.Y);
                keyboardCanvas.Children.Add(border);
                // A Canvas does not grow with its children, so the furthest right and bottom edges
                // are tracked: a key at X 100 with width 50 reaches 150. An empty list leaves the
                // canvas 0 by 0.
                width = Math.Max(width, button.X + button.Width);
                height = Math.Max(height, button.Y + button.Height);
            }
            keyboardCanvas.Width = width;
            keyboardCanvas.Height = height;
        }

        void Print_Click(object sender, RoutedEventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            // Only an explicit true prints, and Title becomes the print job's description.
            if (dialog.ShowDialog() == true)
                dialog.PrintVisual(keyboardCanvas, Title);
        }
    }
}
