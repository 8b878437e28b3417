/*
 * Exposes untyped cacheTable, ramtekler and ramfulltekler slots, a Fullupdate flag, a read-only
 * Type, and a method taking one object.
 */
using System;

using Velrevex;
using Velrevex.Interface;

namespace Velrevex.Interface
{
	public interface ICachetableUpdateleri
	{
		object cacheTable { get; set; }
		object ramtekler { get; set; }
		object ramfulltekler { get; set; }

		void tekramfullekle(object tektramfull);

		bool Fullupdate { get; set; }

		Type tip { get; }
	}
}
