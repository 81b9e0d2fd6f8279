namespace WindowsFormsApplication2
{
    partial class frmEvaluador
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStatement = new System.Windows.Forms.TextBox();
            this.btnEvaluador = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtParam1 = new System.Windows.Forms.TextBox();
            this.txtParam2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtParamDos = new System.Windows.Forms.TextBox();
            this.txtParamUno = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInjection = new System.Windows.Forms.CheckBox();
            this.chkAccessFileAllowed = new System.Windows.Forms.CheckBox();
            this.chkDBAllowed = new System.Windows.Forms.CheckBox();
            this.chkActiveXObjectAllowed = new System.Windows.Forms.CheckBox();
            this.chkHTMLEncode = new System.Windows.Forms.CheckBox();
            this.chkURLEncode = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtStatement
            // 
            this.txtStatement.Location = new System.Drawing.Point(12, 33);
            this.txtStatement.Multiline = true;
            this.txtStatement.Name = "txtStatement";
            this.txtStatement.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtStatement.Size = new System.Drawing.Size(588, 253);
            this.txtStatement.TabIndex = 0;
            this.txtStatement.Text = @"


parameter1=""HOLA"";
parameter1
            
                        
            
            ";
            // 
            // btnEvaluador
            // 
            this.btnEvaluador.Location = new System.Drawing.Point(525, 397);
            this.btnEvaluador.Name = "btnEvaluador";
            this.btnEvaluador.Size = new System.Drawing.Size(75, 23);
            this.btnEvaluador.TabIndex = 1;
            this.btnEvaluador.Text = "Evaluar";
            this.btnEvaluador.UseVisualStyleBackColor = true;
            this.btnEvaluador.Click += new System.EventHandler(this.btnEvaluador_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ingrese una expresión en JScript:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 295);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Parámetro {@2}";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Parámetro {@1}";
            // 
            // txtParam1
            // 
            this.txtParam1.Location = new System.Drawing.Point(113, 292);
            this.txtParam1.Name = "txtParam1";
            this.txtParam1.Size = new System.Drawing.Size(177, 20);
            this.txtParam1.TabIndex = 5;
            this.txtParam1.Text = "36";
            // 
            // txtParam2
            // 
            this.txtParam2.Location = new System.Drawing.Point(423, 292);
            this.txtParam2.Name = "txtParam2";
            this.txtParam2.Size = new System.Drawing.Size(177, 20);
            this.txtParam2.TabIndex = 6;
            this.txtParam2.Text = "45";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "VER: ";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(53, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(183, 13);
            this.linkLabel1.TabIndex = 8;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://scripting-notes.example/code/80.aspx";
            // 
            // txtParamDos
            // 
            this.txtParamDos.Location = new System.Drawing.Point(423, 314);
            this.txtParamDos.Name = "txtParamDos";
            this.txtParamDos.Size = new System.Drawing.Size(177, 20);
            this.txtParamDos.TabIndex = 12;
            this.txtParamDos.Text = "56";
            // 
            // txtParamUno
            // 
            this.txtParamUno.Location = new System.Drawing.Point(113, 314);
            this.txtParamUno.Name = "txtParamUno";
            this.txtParamUno.Size = new System.Drawing.Size(177, 20);
            this.txtParamUno.TabIndex = 11;
            this.txtParamUno.Text = "29";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 317);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Parámetro {@Uno}";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 317);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Parámetro {@Dos}";
            // 
            // chkInjection
            // 
            this.chkInjection.AutoSize = true;
            this.chkInjection.Checked = true;
            this.chkInjection.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInjection.Location = new System.Drawing.Point(99, 340);
            this.chkInjection.Name = "chkInjection";
            this.chkInjection.Size = new System.Drawing.Size(137, 17);
            this.chkInjection.TabIndex = 13;
            this.chkInjection.Text = "Active Injecton Prevent";
            this.chkInjection.UseVisualStyleBackColor = true;
            // 
            // chkAccessFileAllowed
            // 
            this.chkAccessFileAllowed.AutoSize = true;
            this.chkAccessFileAllowed.Location = new System.Drawing.Point(302, 340);
            this.chkAccessFileAllowed.Name = "chkAccessFileAllowed";
            this.chkAccessFileAllowed.Size = new System.Drawing.Size(101, 17);
            this.chkAccessFileAllowed.TabIndex = 14;
            this.chkAccessFileAllowed.Text = "Acceso a Disco";
            this.chkAccessFileAllowed.UseVisualStyleBackColor = true;
            // 
            // chkDBAllowed
            // 
            this.chkDBAllowed.AutoSize = true;
            this.chkDBAllowed.Location = new System.Drawing.Point(302, 386);
            this.chkDBAllowed.Name = "chkDBAllowed";
            this.chkDBAllowed.Size = new System.Drawing.Size(152, 17);
            this.chkDBAllowed.TabIndex = 15;
            this.chkDBAllowed.Text = "Conexión a Base de Datos";
            this.chkDBAllowed.UseVisualStyleBackColor = true;
            // 
            // chkActiveXObjectAllowed
            // 
            this.chkActiveXObjectAllowed.AutoSize = true;
            this.chkActiveXObjectAllowed.Location = new System.Drawing.Point(302, 363);
            this.chkActiveXObjectAllowed.Name = "chkActiveXObjectAllowed";
            this.chkActiveXObjectAllowed.Size = new System.Drawing.Size(136, 17);
            this.chkActiveXObjectAllowed.TabIndex = 16;
            this.chkActiveXObjectAllowed.Text = "Permitir ActiveXObjects";
            this.chkActiveXObjectAllowed.UseVisualStyleBackColor = true;
            // 
            // chkHTMLEncode
            // 
            this.chkHTMLEncode.AutoSize = true;
            this.chkHTMLEncode.Checked = true;
            this.chkHTMLEncode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHTMLEncode.Location = new System.Drawing.Point(99, 363);
            this.chkHTMLEncode.Name = "chkHTMLEncode";
            this.chkHTMLEncode.Size = new System.Drawing.Size(96, 17);
            this.chkHTMLEncode.TabIndex = 17;
            this.chkHTMLEncode.Text = "HTML Encode";
            this.chkHTMLEncode.UseVisualStyleBackColor = true;
            // 
            // chkURLEncode
            // 
            this.chkURLEncode.AutoSize = true;
            this.chkURLEncode.Location = new System.Drawing.Point(99, 386);
            this.chkURLEncode.Name = "chkURLEncode";
            this.chkURLEncode.Size = new System.Drawing.Size(88, 17);
            this.chkURLEncode.TabIndex = 18;
            this.chkURLEncode.Text = "URL Encode";
            this.chkURLEncode.UseVisualStyleBackColor = true;
            // 
            // frmEvaluador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(612, 432);
            this.Controls.Add(this.chkURLEncode);
            this.Controls.Add(this.chkHTMLEncode);
            this.Controls.Add(this.chkActiveXObjectAllowed);
            this.Controls.Add(this.chkDBAllowed);
            this.Controls.Add(this.chkAccessFileAllowed);
            this.Controls.Add(this.chkInjection);
            this.Controls.Add(this.txtParamDos);
            this.Controls.Add(this.txtParamUno);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtParam2);
            this.Controls.Add(this.txtParam1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnEvaluador);
            this.Controls.Add(this.txtStatement);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(620, 460);
            this.MinimumSize = new System.Drawing.Size(620, 460);
            this.Name = "frmEvaluador";
            this.Text = "JScript Compiler";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtStatement;
        private System.Windows.Forms.Button btnEvaluador;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtParam1;
        private System.Windows.Forms.TextBox txtParam2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox txtParamDos;
        private System.Windows.Forms.TextBox txtParamUno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkInjection;
        private System.Windows.Forms.CheckBox chkAccessFileAllowed;
        private System.Windows.Forms.CheckBox chkDBAllowed;
        private System.Windows.Forms.CheckBox chkActiveXObjectAllowed;
        private System.Windows.Forms.CheckBox chkHTMLEncode;
        private System.Windows.Forms.CheckBox chkURLEncode;
    }
}
