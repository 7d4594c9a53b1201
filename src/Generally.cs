/*
 * Provides the toolbar actions for a Surface: undo, redo, save and close. Undo and redo go through
 * the record object returned by the Surface, checking first whether the step is possible and then
 * invalidating the content picture box so it is redrawn. Save sets an OK dialog result, hands the
 * record's current bitmap to the Surface, and closes it, while close only closes it. Only the
 * picture boxes carry click and cursor handlers; the labels are captions. setParent must be called
 * before any button is used.
 */
using System;
using System.Windows.Forms;

namespace DokumentationsTool
{
    public class Generally : UserControl
    {
        /// <summary>
        /// Null until setParent runs; every click handler dereferences it.
        /// </summary>
        private Surface parent;
        private System.Windows.Forms.Label lbl_Save;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label lblRedo;
        private System.Windows.Forms.PictureBox picRedo;
        private System.Windows.Forms.Label lblUndo;
        private System.Windows.Forms.PictureBox picUndo;
        /// <summary>
        /// Holds the save and close buttons and is docked to the bottom, so they stay at the lower
        /// edge while undo and redo stay at the top.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Erstell Methode, welches auf benutzung der Instanz wartet
        /// </summary>
        public Generally()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setzt das Surface wo die Klasse rein gehört 
        /// </summary>
        /// <param name="parent">Das Surface wo die Klasse rein gehört</param>
        /// <returns>void</returns>
        public void setParent(Surface parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Verändert den Mauscursor zu Hand
        /// </summary>
        /// <param name="sender">Die Methode, welche Betroffen ist</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void ChangeToHand(object sender, MouseEventArgs e)
        {
            Control x = (Control)sender;
            // Set on each mouse move over a picture box, giving the clickable icons a hand cursor.
            x.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Knopfdruck Methode, welche darauf wartet das auf Schließen geklickt wird
        /// </summary>
        /// <param name="sender">Die Methode, welche geklickt wird</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void picClose_Click(object sender, EventArgs e)
        {
            // Schließt Surface
            parent.Close();
        }

        /// <summary>
        /// Knopfdruck Methode, welche darauf wartet das auf Undo geklickt wird
        /// </summary>
        /// <param name="sender">Die Methode, welche geklickt wird</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void picUndo_Click(object sender, EventArgs e)
        {// falls record den Undo-Befehl ausführen kann > Füre es AUs und refresh die PictureBox die Surface verwendet
            // The check keeps Undo from running when the record reports nothing to undo; in that
            // case no repaint is requested either.
            if (parent.getRecord().isUndoable())
            {
                parent.getRecord().Undo();
                // Invalidate schedules a repaint so the picture box shows the state after the undo
                // step.
                parent.getPicContent().Invalidate();
            }
        }

        /// <summary>
        /// Knopfdruck Methode, welche darauf wartet das auf Redo geklickt wird
        /// </summary>
        /// <param name="sender">Die Methode, welche geklickt wird</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void picRedo_Click(object sender, EventArgs e)
        {// falls record den Redo-Befehl ausführen kann > Füre es AUs und refresh die PictureBox die Surface verwendet
            // Same pattern as undo: Redo runs only when the record reports a step to redo,
            // followed by a repaint.
            if (parent.getRecord().isRedoable())
            {
                parent.getRecord().Redo();
                parent.getPicContent().Invalidate();
            }
        }

        /// <summary>
        /// Knopfdruck Methode, welche darauf wartet das auf Speichern geklickt wird
        /// </summary>
        /// <param name="sender">Die Methode, welche geklickt wird</param>
        /// <param name="e">Das Event, welches entgegengenommen wird</param>
        private void picSave_Click(object sender, EventArgs e)
        {// Setze Dialogresult auf OK und :übergib ein Bitmap, welches zurückgegeben werden soll < Schließe Surface
            // The result and the bitmap are stored before Close, so both are in place by the time
            // the window closes; the close button sets neither.
            parent.DialogResult = DialogResult.OK;
            parent.setReturnValue(parent.getRecord().getCurrentBitmap());
            parent.Close();
        }

        /// <summary>
        /// untouched Method vom Designer
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, if one exists, before the base class cleans up its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Save = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.lblRedo = new System.Windows.Forms.Label();
            this.lblUndo = new System.Windows.Forms.Label();
            this.picUndo = new System.Windows.Forms.PictureBox();
            this.picRedo = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picUndo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRedo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Save
            // 
            this.lbl_Save.BackColor = System.Drawing.Color.DarkGray;
            this.lbl_Save.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Save.ForeColor = System.Drawing.Color.White;
            this.lbl_Save.Location = new System.Drawing.Point(20, 7);
            this.lbl_Save.Name = "lbl_Save";
            this.lbl_Save.Size = new System.Drawing.Size(60, 15);
            this.lbl_Save.TabIndex = 25;
            this.lbl_Save.Text = "Speichern";
            this.lbl_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.DarkGray;
            this.lblClose.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.ForeColor = System.Drawing.Color.White;
            this.lblClose.Location = new System.Drawing.Point(20, 105);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(60, 15);
            this.lblClose.TabIndex = 27;
            this.lblClose.Text = "Schließen";
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRedo
            // 
            this.lblRedo.BackColor = System.Drawing.Color.DarkGray;
            this.lblRedo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedo.ForeColor = System.Drawing.Color.White;
            this.lblRedo.Location = new System.Drawing.Point(20, 100);
            this.lblRedo.Name = "lblRedo";
            this.lblRedo.Size = new System.Drawing.Size(60, 15);
            this.lblRedo.TabIndex = 29;
            this.lblRedo.Text = "Redo";
            this.lblRedo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUndo
            // 
            this.lblUndo.BackColor = System.Drawing.Color.DarkGray;
            this.lblUndo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUndo.ForeColor = System.Drawing.Color.White;
            this.lblUndo.Location = new System.Drawing.Point(20, 11);
            this.lblUndo.Name = "lblUndo";
            this.lblUndo.Size = new System.Drawing.Size(60, 15);
            this.lblUndo.TabIndex = 31;
            this.lblUndo.Text = "Undo";
            this.lblUndo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picUndo
            // 
            this.picUndo.BackColor = System.Drawing.Color.DarkGray;
            this.picUndo.Image = global::DokumentationsTool.Properties.Resources.undo;
            this.picUndo.Location = new System.Drawing.Point(20, 26);
            this.picUndo.Name = "picUndo";
            this.picUndo.Padding = new System.Windows.Forms.Padding(5);
            this.picUndo.Size = new System.Drawing.Size(60, 60);
            this.picUndo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUndo.TabIndex = 30;
            this.picUndo.TabStop = false;
            this.picUndo.Click += new System.EventHandler(this.picUndo_Click);
            this.picUndo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // picRedo
            // 
            this.picRedo.BackColor = System.Drawing.Color.DarkGray;
            this.picRedo.Image = global::DokumentationsTool.Properties.Resources.redo;
            this.picRedo.Location = new System.Drawing.Point(20, 115);
            this.picRedo.Name = "picRedo";
            this.picRedo.Padding = new System.Windows.Forms.Padding(5);
            this.picRedo.Size = new System.Drawing.Size(60, 60);
            this.picRedo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRedo.TabIndex = 28;
            this.picRedo.TabStop = false;
            this.picRedo.Click += new System.EventHandler(this.picRedo_Click);
            this.picRedo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Red;
            this.picClose.Image = global::DokumentationsTool.Properties.Resources.icon_close;
            this.picClose.Location = new System.Drawing.Point(20, 121);
            this.picClose.Name = "picClose";
            this.picClose.Padding = new System.Windows.Forms.Padding(5);
            this.picClose.Size = new System.Drawing.Size(60, 60);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 26;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // picSave
            // 
            this.picSave.BackColor = System.Drawing.Color.Green;
            this.picSave.Image = global::DokumentationsTool.Properties.Resources.save_file_option;
            this.picSave.Location = new System.Drawing.Point(20, 23);
            this.picSave.Name = "picSave";
            this.picSave.Padding = new System.Windows.Forms.Padding(5);
            this.picSave.Size = new System.Drawing.Size(60, 60);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSave.TabIndex = 24;
            this.picSave.TabStop = false;
            this.picSave.Click += new System.EventHandler(this.picSave_Click);
            this.picSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChangeToHand);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblClose);
            this.panel1.Controls.Add(this.picSave);
            this.panel1.Controls.Add(this.lbl_Save);
            this.panel1.Controls.Add(this.picClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 415);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 189);
            this.panel1.TabIndex = 32;
            // 
            // Generally
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblUndo);
            this.Controls.Add(this.picUndo);
            this.Controls.Add(this.lblRedo);
            this.Controls.Add(this.picRedo);
            this.Name = "Generally";
            this.Size = new System.Drawing.Size(100, 604);
            ((System.ComponentModel.ISupportInitialize)(this.picUndo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRedo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
