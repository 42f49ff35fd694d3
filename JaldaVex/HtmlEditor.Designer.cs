using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TXTextControl;

namespace JaldaVex
{
    public partial class HtmlEditor : UserControl
    {
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        private IContainer components;
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.TextControl1 = new TXTextControl.TextControl();
            this.ButtonBar1 = new TXTextControl.ButtonBar();
            this.toolStrip1 = new ToolStrip();
            this.colorButton = new ToolStripButton();
            this.backColorButton = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.imageButton = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // ButtonBar1
            //
            this.ButtonBar1.Location = new System.Drawing.Point(0, 0);
            this.ButtonBar1.Name = "ButtonBar1";
            this.ButtonBar1.Size = new System.Drawing.Size(220, 28);
            this.ButtonBar1.TabIndex = 0;
            //
            // toolStrip1
            //
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.colorButton, this.backColorButton, this.toolStripSeparator2, this.imageButton });
            this.toolStrip1.Location = new System.Drawing.Point(225, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(120, 25);
            this.toolStrip1.TabIndex = 1;
            //
            // colorButton
            //
            this.colorButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.colorButton.Name = "colorButton";
            this.colorButton.Text = "A";
            this.colorButton.ToolTipText = "Colour";
            //
            // backColorButton
            //
            this.backColorButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.backColorButton.Name = "backColorButton";
            this.backColorButton.Text = "ab";
            this.backColorButton.ToolTipText = "Background colour";
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            //
            // imageButton
            //
            this.imageButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.imageButton.Name = "imageButton";
            this.imageButton.Text = "Img";
            this.imageButton.ToolTipText = "Picture";
            //
            // TextControl1
            //
            this.TextControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TextControl1.ButtonBar = this.ButtonBar1;
            this.TextControl1.Location = new System.Drawing.Point(5, 40);
            this.TextControl1.Name = "TextControl1";
            this.TextControl1.Size = new System.Drawing.Size(630, 355);
            this.TextControl1.TabIndex = 2;
            //
            // HtmlEditor
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.TextControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ButtonBar1);
            this.Name = "HtmlEditor";
            this.Size = new System.Drawing.Size(640, 400);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        [AccessedThroughProperty("TextControl1")]
        private TXTextControl.TextControl _TextControl1;
        internal virtual TXTextControl.TextControl TextControl1
        {
            get
            {
                return this._TextControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ImageEventHandler value2 = new ImageEventHandler(this.TextControl1_ImageDoubleClicked);
                ImageEventHandler value3 = new ImageEventHandler(this.TextControl1_ImageClicked);
                ImageEventHandler value4 = new ImageEventHandler(this.TextControl1_ImageCreated);
                ImageEventHandler value5 = new ImageEventHandler(this.TextControl1_ImageRightClicked);
                EventHandler value6 = new EventHandler(this.TextControl1_SelectionChanged);
                EventHandler value7 = new EventHandler(this.TextControl1_TextChanged);
                EventHandler value8 = new EventHandler(this.TextControl1_PageChanged);
                EventHandler value9 = new EventHandler(this.TextControl1_GotFocus);
                KeyEventHandler value10 = new KeyEventHandler(this.TextControl1_KeyDown);
                MouseEventHandler value11 = new MouseEventHandler(this.TextControl1_MouseClick);
                KeyEventHandler value12 = new KeyEventHandler(this.TextControl1_KeyUp);
                EventHandler value13 = new EventHandler(this.TextControl1_Changed);
                EventHandler value14 = new EventHandler(this.TextControl1_ContextMenuChanged);
                EventHandler value15 = new EventHandler(this.TextControl1_DoubleClick);
                MouseEventHandler value16 = new MouseEventHandler(this.TextControl1_MouseDoubleClick);
                TextContextMenuEventHandler value17 = new TextContextMenuEventHandler(this.TextControl1_TextContextMenuOpening);
                EventHandler value18 = new EventHandler(this.TextControl1_AcceptsTabChanged);
                DragEventHandler value19 = new DragEventHandler(this.TextControl1_DragDrop);

                var obj = _TextControl1;
                if (obj != null)
                {
                    obj.ImageDoubleClicked -= value2;
                    obj.ImageClicked -= value3;
                    obj.ImageCreated -= value4;
                    obj.ImageRightClicked -= value5;
                    obj.SelectionChanged -= value6;
                    obj.TextChanged -= value7;
                    obj.PageChanged -= value8;
                    obj.GotFocus -= value9;
                    obj.KeyDown -= value10;
                    obj.MouseClick -= value11;
                    obj.KeyUp -= value12;
                    obj.Changed -= value13;
                    obj.ContextMenuChanged -= value14;
                    obj.DoubleClick -= value15;
                    obj.MouseDoubleClick -= value16;
                    obj.TextContextMenuOpening  -= value17;
                    obj.AcceptsTabChanged -= value18;
                    obj.DragDrop -= value19;
                }

                _TextControl1 = value;

                obj = _TextControl1;
                if (obj != null)
                {
                    obj.ImageDoubleClicked += value2;
                    obj.ImageClicked += value3;
                    obj.ImageCreated += value4;
                    obj.ImageRightClicked += value5;
                    obj.SelectionChanged += value6;
                    obj.TextChanged += value7;
                    obj.PageChanged += value8;
                    obj.GotFocus += value9;
                    obj.KeyDown += value10;
                    obj.MouseClick += value11;
                    obj.KeyUp += value12;
                    obj.Changed += value13;
                    obj.ContextMenuChanged += value14;
                    obj.DoubleClick += value15;
                    obj.MouseDoubleClick += value16;
                    obj.TextContextMenuOpening += value17;
                    obj.AcceptsTabChanged += value18;
                    obj.DragDrop += value19;
                }

            }
        }
        [AccessedThroughProperty("ButtonBar1")]
        private TXTextControl.ButtonBar _ButtonBar1;
        internal virtual TXTextControl.ButtonBar ButtonBar1
        {
            get
            {
                return this._ButtonBar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = new EventHandler(this.ButtonBar1_Click);
                EventHandler value3 = new EventHandler(this.ButtonBar1_MouseHover);
                MouseEventHandler value4 = new MouseEventHandler(this.ButtonBar1_MouseClick);
                MouseEventHandler value5 = new MouseEventHandler(this.ButtonBar1_MouseDown);
                DragEventHandler value6 = new DragEventHandler(this.ButtonBar1_DragDrop);
                EventHandler value7 = new EventHandler(this.ButtonBar1_FontChanged);
                var obj = this._ButtonBar1;
                if (obj != null)
                {
                    obj.Click -= value2;
                    obj.MouseHover -= value3;
                    obj.MouseClick -= value4;
                    obj.MouseDown -= value5;
                    obj.DragDrop -= value6;
                    obj.FontChanged -= value7;
                }
                this._ButtonBar1 = value;
                obj = this._ButtonBar1;
                if (obj != null)
                {
                    obj.Click += value2;
                    obj.MouseHover += value3;
                    obj.MouseClick += value4;
                    obj.MouseDown += value5;
                    obj.DragDrop += value6;
                    obj.FontChanged += value7;
                }
            }
        }
        [AccessedThroughProperty("toolStrip1")]
        private ToolStrip _toolStrip1;
        private ToolStrip toolStrip1
        {
            get
            {
                return this._toolStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._toolStrip1 = value;
            }
        }
        [AccessedThroughProperty("colorButton")]
        private ToolStripButton _colorButton;
        private ToolStripButton colorButton
        {
            get
            {
                return this._colorButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value2 = new System.EventHandler(this.colorButton_Click);
                var obj = this._colorButton;
                if (obj != null)
                {
                    obj.Click -= value2;
                }
                this._colorButton = value;
                obj = this._colorButton;
                if (obj != null)
                {
                    obj.Click += value2;
                }

            }
        }
        [AccessedThroughProperty("backColorButton")]
        private ToolStripButton _backColorButton;
        private ToolStripButton backColorButton
        {
            get
            {
                return this._backColorButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value2 = new System.EventHandler(this.backColorButton_Click);
                var obj = this._backColorButton;
                if (obj != null)
                {
                    obj.Click -= value2;
                }
                this._backColorButton = value;
                obj = this._backColorButton;
                if (obj != null)
                {
                    obj.Click += value2;
                }
            }
        }
        [AccessedThroughProperty("toolStripSeparator2")]
        private ToolStripSeparator _toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator2
        {
            get
            {
                return this._toolStripSeparator2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._toolStripSeparator2 = value;
            }
        }
        [AccessedThroughProperty("imageButton")]
        private ToolStripButton _imageButton;
        private ToolStripButton imageButton
        {
            get
            {
                return this._imageButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value2 = new System.EventHandler(imageButton_Click);
                var obj = this._imageButton;
                if (obj != null)
                {
                    obj.Click -= value2;
                }
                this._imageButton = value;
                obj = this._imageButton;
                if (obj != null)
                {
                    obj.Click += value2;
                }
            }
        }
    }
}
