using System;
using System.Reflection;
using System.Web.Services.Protocols;

using Com.Zaltetia.Xpro.Apiservice.Core2;
using Com.Zaltetia.Xpro.ApiImpl;

namespace Com.Zaltetia.Xpro.Api {
	/// <summary>
	/// Basic WebService-implementation of the plugin status service.
	/// </summary>
  public abstract class PluginStatusService {
  
  	protected Core2ServiceSoap service;

  	public static PluginStatusService create(String applicationUrl) {
			Type serviceClass = null;
			if (applicationUrl.StartsWith("hessian://")) {
				applicationUrl = applicationUrl.Replace("hessian://", "http://");
				serviceClass = typeof(HessianPluginStatusService);
			} else if (applicationUrl.StartsWith("hessians://")) {
				applicationUrl = applicationUrl.Replace("hessians://", "https://");
				serviceClass = typeof(HessianPluginStatusService);
			} else {
				serviceClass = typeof(AxisPluginStatusService);
			}
			// The chosen subclass needs a public constructor taking one String.
			ConstructorInfo constructor = serviceClass.GetConstructor(new Type[] {typeof(String)});
			return (PluginStatusService) constructor.Invoke(new Object[] {applicationUrl});
  	}
  
  	/// <summary>
  	/// Implementation of PluginStatusService.isPluginInstalled.
  	/// </summary>
  	public bool isPluginInstalled(String pluginSecretId) {
  		try {
  			return service.isPluginInstalled(pluginSecretId);
  		} catch (SoapException x) {
  			// The false or null fallback is returned only when rebuildException returns without
  			// throwing.
  			rebuildException(x);
  			return false;
  		}
  	}

  	/// <summary>
  	/// Implementation of PluginStatusService.isPluginActive.
  	/// </summary>
  	public bool isPluginActive(String pluginSecretId, int listContextId) {
  		try {
  			return service.isPluginActive(pluginSecretId, listContextId);
  		} catch (SoapException x) {
  			rebuildException(x);
  			return false;
  		}
  	}

  	/// <summary>
  	/// Implementation of PluginStatusService.getListContextIdsWherePluginActive.
  	/// </summary>
  	public int[] getListContextIdsWherePluginActive(String pluginSecretId) {
  		try {
  			return service.getListContextIdsWherePluginActive(pluginSecretId);
  		} catch (SoapException x) {
  			rebuildException(x);
  			return null;
  		}
  	}

    protected abstract void rebuildException(SoapException x);
  }
}
