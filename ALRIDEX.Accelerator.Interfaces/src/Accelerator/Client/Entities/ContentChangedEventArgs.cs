/*
 * Carries the case added to a case collection with its content-change event, or null when the
 * change names no single case.
 */
using System;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Entities {
	public class ContentChangedEventArgs : EventArgs {
		private CaseEntity newCaseEntity;

		public CaseEntity NewCaseEntity { 
			get { return newCaseEntity; }
		}

		public ContentChangedEventArgs( CaseEntity newCaseEntity ) {
			this.newCaseEntity = newCaseEntity;
		}
	}
}
