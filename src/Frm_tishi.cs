/*
 * A form that shows one image stretched across a picture box at a location and size chosen by the
 * caller, and closes when the picture is clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace MyProject {
public class Frm_tishi : Paway.Windows.Forms.Pro_Base {
    #region 状态栏
    System.ComponentModel.IContainer components;

    protected override void Dispose( bool disposing )
    {
        if(disposing && ( components != null )) {
            components.Dispose();
        }
        base.Dispose( disposing );
    }
    #endregion

    #region Windows 窗体设计器生成的代码

    void InitializeComponent()
    {
            this.pic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic.Location = new System.Drawing.Point(43, 36);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(612, 377);
            this.pic.TabIndex = 2;
            this.pic.TabStop = false;
            this.pic.Click += new System.EventHandler(this.pic_Click);
            // 
            // Frm_tishi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 446);
            this.Controls.Add(this.pic);
            this.Name = "Frm_tishi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Frm_tishi";
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    public Frm_tishi()
    {
        InitializeComponent();
    }
    /// <summary>
    /// 提示界面
    /// </summary>
    /// <param name="point"></param>
    /// <param name="size"></param>
    /// <param name="list_image"></param>
    public Frm_tishi (Point point,Size size,List<System.Drawing.Image> list_image)
        : base(point,size)
    {
        // Location and Size are set after InitializeComponent, and StartPosition is Manual, so the
        // given point is kept; only the first image in the list is used, and an empty list throws
        // ArgumentOutOfRangeException.
        InitializeComponent ();
        this.Location = point;
        this.Size = size;
        pic.BackgroundImage = list_image[0];
   
    }        
    private void pic_Click(object sender, EventArgs e)
    {
        Close();
    }
    System.Windows.Forms.PictureBox pic;
}
}
