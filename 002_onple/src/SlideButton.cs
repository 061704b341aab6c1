/*
 * Implements a horizontal slider made of a thin Panel track and a small Button thumb. The thumb is
 * dragged with the left mouse button, and its position is mapped to an integer Value from 0 to
 * 100. Value can also be set from code through ValueSet. Every change raises ValueChange with null
 * event args, so that handler must be assigned first.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace on_ple
{
	public class SlideButton : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel Way;
		public System.Windows.Forms.Button Slide;
		private int PointLocation;
		public int Value;
		// fields
		public EventHandler ValueChange;
		// methods

		public SlideButton()
		{
			InitializeComponent();
		}
		
		private void Slide_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
			{
				// PointLocation is where the thumb was grabbed, in button coordinates, so the
				// offset from it moves the thumb by exactly the mouse travel.
				int x = Slide.Location.X + (e.X - PointLocation);
				if(x <= Way.Location.X)
					Slide.Location = new System.Drawing.Point(Way.Location.X , Slide.Location.Y);
				else if((x + Slide.Size.Width) >= (Way.Location.X + Way.Size.Width))
					Slide.Location = new System.Drawing.Point(Way.Location.X + Way.Size.Width - Slide.Size.Width , Slide.Location.Y);
				else
					Slide.Location = new System.Drawing.Point(x , Slide.Location.Y);
				int XEnd = Way.Size.Width-Slide.Size.Width;
				if(XEnd<=0)Value=0;
				else Value = (int)(((double)(Slide.Location.X - Way.Location.X) / (double)XEnd ) * 100);
				ValueChange(this, null);
			}
		}

		private void Slide_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
				PointLocation=e.X;
		}
		public void ValueSet(int i)
		{
			// The input is clamped to 0..100 before the thumb position is derived as XEnd*i/100.
			if(i>100) i=100;
			if(i<0) i=0;
			if(i==0)
				Slide.Location = new System.Drawing.Point(0 , Slide.Location.Y);
			else{
				int XEnd = Way.Size.Width-Slide.Size.Width;
				Slide.Location = new System.Drawing.Point((int)(XEnd*((double)i/100)) , Slide.Location.Y);
			}
			Value = i;
			ValueChange(this, null);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Way = new System.Windows.Forms.Panel();
			this.Slide = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Way
			// 
			this.Way.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Way.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.Way.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Way.Location = new System.Drawing.Point(0, 5);
			this.Way.Name = "Way";
			this.Way.Size = new System.Drawing.Size(216, 5);
			this.Way.TabIndex = 20;
			// 
			// Slide
			// 
			this.Slide.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Slide.Location = new System.Drawing.Point(0, 0);
			this.Slide.Name = "Slide";
			this.Slide.Size = new System.Drawing.Size(9, 15);
			this.Slide.TabIndex = 21;
			this.Slide.UseVisualStyleBackColor = true;
			this.Slide.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Slide_MouseMove);
			this.Slide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Slide_MouseDown);
			// 
			// SlideButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Slide);
			this.Controls.Add(this.Way);
			this.Name = "SlideButton";
			this.Size = new System.Drawing.Size(218, 15);
			this.ResumeLayout(false);
		}
	}
}
