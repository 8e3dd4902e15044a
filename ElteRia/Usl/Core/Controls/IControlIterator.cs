/*
 * Declares a disposable iterator that gives a first object, the next object and an end test.
 */
using System;

namespace ElteRia.Usl.Core.Controls {
	public interface IControlIterator: IDisposable {
		object GetNextObject(object currentObject);
		bool IsLastObject(object currentObject);
		object GetFirstObject();
	}
}
