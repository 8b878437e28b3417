/*
 * Builds an in-memory invoice DataSet when button1 is clicked. It has five tables (invoices,
 * invoice lines, line discounts, invoice-address links and addresses), joined by four parent-child
 * relations, and is then filled with sample rows. The extension methods IdAc and AlanAc define the
 * columns. Each table gets its Id column first, because Rows.Add assigns values by column
 * position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public class TestDataSet : BaseForm
    {
        /// <summary>
        /// Null until button1 is clicked; each click replaces it with a freshly built set.
        /// </summary>
        public DataSet DataSet;
        private Button button1;
        private Button button2;
        private IContainer components = null;

        public TestDataSet()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataSet = new DataSet("TestDataSet");

            DataTable faturalarTbl = new DataTable("Faturalar");
            faturalarTbl.IdAc();
            faturalarTbl.AlanAc("FaturaAdresId", typeof(int));
            faturalarTbl.AlanAc("No", typeof(int));

            DataTable faturaSiralarTbl = new DataTable("FaturaSiralar");
            faturaSiralarTbl.IdAc();
            faturaSiralarTbl.AlanAc("FaturaId", typeof(int));
            faturaSiralarTbl.AlanAc("Sira", typeof(int));
            faturaSiralarTbl.AlanAc("Tutar", typeof(int));
            faturaSiralarTbl.AlanAc("Aciklama", typeof(string));

            DataTable faturaIskontolarTbl = new DataTable("FaturaIskontolar");
            faturaIskontolarTbl.IdAc();
            faturaIskontolarTbl.AlanAc("FaturaSiraId", typeof(int));
            faturaIskontolarTbl.AlanAc("Sira", typeof(int));
            faturaIskontolarTbl.AlanAc("Oran", typeof(int));

            DataTable faturaAdreslerTbl = new DataTable("FaturaAdresler");
            faturaAdreslerTbl.IdAc();
            faturaAdreslerTbl.AlanAc("FaturaId", typeof(int));
            faturaAdreslerTbl.AlanAc("AdresId", typeof(int));

            DataTable adreslerTbl = new DataTable("Adresler");
            adreslerTbl.IdAc();
            adreslerTbl.AlanAc("Unvan", typeof(string));
            adreslerTbl.AlanAc("Mahalle", typeof(string));
            adreslerTbl.AlanAc("Sokak", typeof(string));
            adreslerTbl.AlanAc("Il", typeof(string));
            adreslerTbl.AlanAc("Ulke", typeof(string));

            // The tables must belong to this DataSet before relations can be added between their
            // columns.
            DataSet.Tables.AddRange(new DataTable[] { faturalarTbl, faturaSiralarTbl, faturaIskontolarTbl, faturaAdreslerTbl, adreslerTbl });

            // Each relation also adds a foreign key constraint on the child column, so every child
            // value must match an existing parent Id. That is why parent rows are added below
            // before the rows that reference them.
            DataSet.Relations.Add("FaturaSiraFatura", faturalarTbl.Columns["Id"], faturaSiralarTbl.Columns["FaturaId"]);
            DataSet.Relations.Add("IskontoFaturaSira", faturaSiralarTbl.Columns["Id"], faturaIskontolarTbl.Columns["FaturaSiraId"]);
            DataSet.Relations.Add("AdresFaturaAdres", adreslerTbl.Columns["Id"], faturaAdreslerTbl.Columns["AdresId"]);
            DataSet.Relations.Add("FaturaFaturaAdres", faturalarTbl.Columns["Id"], faturaAdreslerTbl.Columns["FaturaId"]);

            // Values map in column order: Id, Unvan, Mahalle, Sokak, Il, Ulke.
            adreslerTbl.Rows.Add(1, "100y", "Cumhuriyet Mah", "Lale Sok.", "ANTALYA", "TURKEY");
            // Columns are Id, FaturaAdresId, No.
            faturalarTbl.Rows.Add(1, 1, 1);
            faturalarTbl.Rows.Add(2, 2, 2);
            faturaSiralarTbl.Rows.Add(1, 1, 1, 100, "Kalem");
            faturaSiralarTbl.Rows.Add(2, 1, 2, 200, "Defter");
            faturaSiralarTbl.Rows.Add(3, 1, 3, 5300, "Silgi");
            faturaSiralarTbl.Rows.Add(4, 1, 4, 2100, "Cetvel");
            faturaSiralarTbl.Rows.Add(5, 2, 1, 500, "Zımba");
            faturaSiralarTbl.Rows.Add(6, 2, 2, 200, "Askı Aparatı");
            faturaIskontolarTbl.Rows.Add(1, 1, 1, 10);
            faturaIskontolarTbl.Rows.Add(2, 1, 2, 15);
            faturaIskontolarTbl.Rows.Add(3, 2, 1, 5);
            faturaIskontolarTbl.Rows.Add(4, 2, 2, 25);
            faturaIskontolarTbl.Rows.Add(5, 3, 1, 15);
            faturaIskontolarTbl.Rows.Add(6, 6, 1, 35);
            // Columns are Id, FaturaId, AdresId; both invoices link to address 1.
            faturaAdreslerTbl.Rows.Add(1, 1, 1);
            faturaAdreslerTbl.Rows.Add(2, 2, 1);
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(682, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 42);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(17, 16);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(184, 37);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // TestDataSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "TestDataSet";
            this.Text = "TestDataSet";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public static class TestExtension
    {
        /// <summary>
        /// Adds a non-null, unique, read-only integer "Id" column. Because the column is unique,
        /// only one row can fall back to the default 0, so callers pass Id explicitly. ReadOnly
        /// still allows the value to be set when the row is added, but not changed afterwards.
        /// </summary>
        public static void IdAc(this System.Data.DataTable dt)
        {
            var cols = dt.Columns;
            cols.Add(new System.Data.DataColumn()
            {
                DataType = typeof(int),
                AllowDBNull = false,
                Unique = true,
                Caption = "Id",
                ReadOnly = true,
                ColumnName = "Id",
                DefaultValue = 0
            });
        }

        /// <summary>
        /// Adds a nullable, non-unique column of the given type, whose caption is the same as its
        /// name. Like Id, it cannot be edited once its row is in the table.
        /// </summary>
        public static void AlanAc(this System.Data.DataTable dt, string name, Type tip)
        {
            dt.Columns.Add(new System.Data.DataColumn()
            {
                DataType = tip,
                AllowDBNull = true,
                Unique = false,
                Caption = name,
                ReadOnly = true,
                ColumnName = name
            });
        }

    }
}
