// Stand-in for the text-control library that HtmlEditor imports (no registry serves it): the small
// types and enums HtmlEditor uses, with only the members it calls.
using System;
using System.Drawing;

namespace TXTextControl
{
    public enum StringStreamType { PlainText, HTMLFormat }
    public enum ClipboardFormat { RTF }
    public enum AppendSettings { None, AllowUndo }
    public enum MeasuringUnit { Millimeter }
    public enum EditMode { ReadWrite, ReadOnly }
    public enum ImageSaveMode { Filename }

    /// <summary>The current selection of a TextControl, read and written through to the control.</summary>
    public class Selection
    {
        private readonly TextControl textControl;
        internal Selection(TextControl textControl) { this.textControl = textControl; }
        public string Text { get { return textControl.SelectedText; } set { textControl.SelectedText = value; } }
        public int Start { get { return textControl.SelectionStart; } set { textControl.SelectionStart = value; } }
        public int Length { get { return textControl.SelectionLength; } set { textControl.SelectionLength = value; } }
        private Font CurrentFont { get { return textControl.SelectionFont ?? textControl.Font; } }
        public string FontName
        {
            get { return CurrentFont.Name; }
            set { textControl.SelectionFont = new Font(value, CurrentFont.Size, CurrentFont.Style); }
        }
        public int FontSize
        {
            get { return (int)Math.Round(CurrentFont.Size); }
            set { textControl.SelectionFont = new Font(CurrentFont.FontFamily, value, CurrentFont.Style); }
        }
        public Color ForeColor { get { return textControl.SelectionColor; } set { textControl.SelectionColor = value; } }
        public Color TextBackColor { get { return textControl.SelectionBackColor; } set { textControl.SelectionBackColor = value; } }
    }

    /// <summary>The format given to the text typed from now on.</summary>
    public class InputFormat
    {
        public Color TextColor { get; set; }
        public Color TextBackColor { get; set; }
    }

    public class PageSize
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>A picture in the text: its file name or data: URI, its own size in twips, and its scaling in percent.</summary>
    public class Image
    {
        public string FileName { get; internal set; }
        public Size Size { get; internal set; }
        public ImageSaveMode SaveMode { get; set; }
        public int HorizontalScaling { get; set; }
        public int VerticalScaling { get; set; }
    }

    public class ImageEventArgs : EventArgs
    {
        public ImageEventArgs(Image image) { Image = image; }
        public Image Image { get; private set; }
    }
    public delegate void ImageEventHandler(object sender, ImageEventArgs e);

    public class TextContextMenuEventArgs : EventArgs { }
    public delegate void TextContextMenuEventHandler(object sender, TextContextMenuEventArgs e);
}
