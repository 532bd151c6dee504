/*
 * A singleton that is set up with Init and, being IDisposable, also released with Dispose.
 */
using System;
public interface ISingletonInit : IDisposable
{
	void Init();
}
