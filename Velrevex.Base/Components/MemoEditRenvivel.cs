/*
 * A memo editor that shows a tinted background while it has focus and turns white again when focus
 * leaves. Its static constructor registers the editor with the DevExpress editor registry through
 * RepositoryItemMemoEditRenvivel, and Properties and EditorTypeName tie each instance to that
 * repository item type.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Runtime.Remoting.Contexts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System;

namespace Velrevex.Base.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;


    [ToolboxItem(true)]
    public class MemoEditRenvivel : MemoEdit
    {
        static MemoEditRenvivel()
        {
            RepositoryItemMemoEditRenvivel.RegisterMemoEditRenvivel();
        }

        public MemoEditRenvivel()
        {
            // The handlers are wired per instance, so every editor gets the focus coloring,
            // whether it is built in code or by the designer.
            this.Enter += OnEnter;
            this.Leave += OnLeave;
        }


        private void OnLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }

        private void OnEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(0xFF, 0xFF, 0xC0);
        }
       
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEditRenvivel Properties => base.Properties as RepositoryItemMemoEditRenvivel;
        /// <summary>
        /// This must equal the registered name so DevExpress pairs the editor with its repository
        /// item.
        /// </summary>
        public override string EditorTypeName => RepositoryItemMemoEditRenvivel.CustomEditName;
    }
}
