using System;

namespace Velrevex.Interface
{
	/// <summary>
	/// UI control abstraction; InvokeRenvivel runs an action on the control's thread and returns its
	/// result.
	/// </summary>
	public interface IControlRenvivel
	{

		Object InvokeRenvivel(Action Act);
		void GrafikUpdate();
		/// <summary>
		/// Pairs with SuspendLayout; pass true to lay out pending changes at once.
		/// </summary>
		void ResumeLayout(bool performLayout);
		void SuspendLayout();
	}
}
