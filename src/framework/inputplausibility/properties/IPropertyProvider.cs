/*
 * Holds the properties of an optimization together with its error, warning, status and auto-filter
 * streamers and a batch unassigner for invalid nodes. User properties come in as a whole through
 * invokeUserProperties or one at a time through validateProperty, and the validated results can be
 * read back as a list, as user properties only, or as a java.util.Properties object.
 */
using System;
using System.Collections.Generic;

namespace com.draravan.jopt.framework.inputplausibility.properties
{
	
	using INodeBatchUnassigner = com.draravan.jopt.member.unit.unassign.INodeBatchUnassigner;
	using IAutoFilterStreamer = com.draravan.jopt.framework.stream.info.autofilter.IAutoFilterStreamer;
	using IErrorStreamer = com.draravan.jopt.framework.stream.info.IErrorStreamer;
	using IStatusStreamer = com.draravan.jopt.framework.stream.info.IStatusStreamer;
	using IWarningStreamer = com.draravan.jopt.framework.stream.info.IWarningStreamer;
	using PropertyItem = com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem;
	using Properties = java.util.Properties;
	
	public interface IPropertyProvider
	{
	
		INodeBatchUnassigner getInvalidNodeBucket();
		
		PropertyProviderHelper getPropertyProviderHelper();
		
		IWarningStreamer getWarningStreamer();
		
		java.util.List getPropertyItems();
		
		java.util.List getValidatedProperties();
		
		IStatusStreamer getStatusStreamer();
		
		void  invokeUserProperties(Properties props);
		
		void  setInvalidNodeBucket(INodeBatchUnassigner invalidNodeBucket);
		
		void  setAutoFilterStreamer(IAutoFilterStreamer autoFilterStreamer);
		
		void  setErrorStreamer(IErrorStreamer errorStreamer);
		
		void  setStatusStreamer(IStatusStreamer infoStremaer);
		
		void  setWarningStreamer(IWarningStreamer infoStremaer);
		
		IAutoFilterStreamer getAutoFilterStreamer();
		
		IErrorStreamer getErrorStreamer();
		
		/// <summary>
		/// Looks up a single item by its key; String here is System.String, imported at the top of
		/// the file.
		/// </summary>
		PropertyItem getPropertyItem(String key);
		
		Properties getValidatedPropertiesAsProps();
		
		/// <returns> the user validated properties </returns>
		java.util.List getValidatedUserProperties();
		
		PropertyItem validateProperty(String userPropname, String userValue);
	}
}
