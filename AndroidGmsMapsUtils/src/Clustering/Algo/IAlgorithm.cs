/*
 * Declares the managed side of the Java clustering Algorithm interface, so .NET code can add,
 * remove, clear and list map items and ask for clusters through JNI. Each member's Register
 * attribute holds the Java method name, its JNI signature and a connector in IAlgorithmInvoker
 * from the GoogleMapsUtility assembly, which Xamarin.Android uses to bind Java calls to a managed
 * implementation. The Java type parameter T is erased here, so items travel as Java.Lang.Object,
 * and the signatures require them to be Java objects implementing ClusterItem. Collections cross
 * as non-generic ICollection. GetClusters takes a single double and returns a java.util.Set seen
 * as ICollection.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering.Algo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']"
	[Register ("com/google/maps/android/clustering/algo/Algorithm", "", "Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker")]
	public partial interface IAlgorithm : IJavaObject {

		/// <summary>
		/// Only a getter is registered, mapped to getItems with signature ()Ljava/util/Collection;,
		/// so items cannot be replaced through this property; changes go through the add, remove
		/// and clear methods. The returned collection is untyped, so callers must cast each element
		/// themselves.
		/// </summary>
		global::System.Collections.ICollection Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void AddItem (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void AddItems (global::System.Collections.ICollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void ClearItems ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		global::System.Collections.ICollection GetClusters (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void RemoveItem (global::Java.Lang.Object p0);

	}
}
