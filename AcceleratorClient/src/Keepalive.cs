/*
 * Keeps remote objects alive as a remoting lease sponsor. Sponsor finds an object's lease and
 * registers itself on it, and UnSponsor unregisters it. While it stays registered, the runtime
 * calls Renewal as each lease runs out, and Renewal extends the lease by its RenewOnCallTime. Both
 * methods return true only when a lease was found and the call on it did not throw.
 */
#region System
using System;
#endregion

#region Accelerator
using Accelerator.Client.Common;
#endregion

using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
namespace Accelerator.AcceleratorClient
{
    public class Keepalive : MarshalByRefObject, ISponsor
    { 
	    // Called back from other application domains, the sponsor keeps no lease of its own,
	    // which could otherwise end before the leases it renews.
	    public override object InitializeLifetimeService()
	    {
	        return null;
	    }

	    #region ISponsor Members     
	        public TimeSpan Renewal(ILease lease)     
	        {       
	            // The same span a call on the object would add, so the lease keeps going for as
	            // long as this sponsor answers.
	            return lease.RenewOnCallTime;
            }     
	        public bool Sponsor(System.MarshalByRefObject serverObject)     
	        {
                // When the object has no ILease, service stays null, nothing is registered and
                // false is returned.
                ILease service = RemotingServices.GetLifetimeService(serverObject) as ILease;   
	            try     
	            {         
                    if (service != null)         
                    {            
                        service.Register(this);
                    }
	            }       
	            catch (System.Exception ex)       
	            {            
	                // A failing Register gives false instead of passing the exception on.
	                return false;
                }      
	            return !(service == null);
            }

	        public bool UnSponsor(System.MarshalByRefObject  serverObject)     
	        {
                ILease service = RemotingServices.GetLifetimeService(serverObject) as ILease;   
	            try     
	            {         
                    if (service != null) 
                    { 
                        service.Unregister(this);        
                    }       
                }       
                catch (System.Exception ex)        
                {
                    return false;
                }      
                // As in Sponsor, false means no lease was found or Unregister threw.
                return !(service ==null);
	        }
	    #endregion
    }
}
