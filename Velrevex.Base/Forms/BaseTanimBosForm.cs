/*
 * A definition form whose model is built from a LinkIViewModel. UpdateForm runs the base update
 * and, only on success, calls the overridable baseentityoku and then BasedenView hooks.
 * baseentityoku2<T> creates the model with CreateModel and the given include list and makes it
 * AnaModel. On close, the form stops receiving the model's errors.
 */
using System;
using System.Diagnostics.Contracts;
using System.Windows.Forms;
using Velrevex.Data.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Velrevex.Interface;
using DevExpress.XtraLayout.Utils;
using Velrevex.Data;

namespace Velrevex.Base.Forms
{
    public class BaseTanimBosForm : BaseTanimForm
    {
        /// <summary>
        /// An include list that subclasses can pass to baseentityoku2.
        /// </summary>
        public String[] Incler;
        public BaseTanimBosForm()
        {
            InitializeComponent();
        }

        protected override void OnClosed(EventArgs e)
        {
            // AnaModel stays null when no entity was read, so the form unregisters only when a
            // model exists.
            if (AnaModel != null)
                AnaModel.UnSetHataAlici(this);
            base.OnClosed(e);
        }
        public IViewModel ViewModel
        {
            set;
            get;
        }
        public override bool UpdateForm(LinkIViewModel  entity, int pos)
        {
            // If the base update fails, the hooks are skipped and false is returned.
            bool st = base.UpdateForm(entity, pos);
            if (!st)
            {
                return false;
            }
            baseentityoku(entity);
            BasedenView();
            return st;
        }

        public virtual void baseentityoku(LinkIViewModel entity)
        {
        }
        public virtual void BasedenView()
        {
        }

        /// <summary>
        /// CreateModel's result is cast to T and then stored as both baseentity and AnaModel, so
        /// later base-form code sees the same object.
        /// </summary>
        public void baseentityoku2<T>(LinkIViewModel entity, string[] Incler) where T : BaseModel
        {
            baseentity = (BaseModel)(T)GenelStaticler.RenvivelData.CreateModel(typeof (T), entity, Incler);
            AnaModel = baseentity;
        }
        #region[InitializeComponent]
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }



}
