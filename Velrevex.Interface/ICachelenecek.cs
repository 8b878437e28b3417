/*
 * Serilize writes into the caller's StringBuilder passed by ref, and Desirilize turns a string
 * into a T.
 */
using System.Text;

namespace Velrevex.Interface
{
	public interface ICachelenecek<T> where T : EnBaseModel
	{
		void Serilize(ref StringBuilder sb);

		T Desirilize(string s);
	}
}
