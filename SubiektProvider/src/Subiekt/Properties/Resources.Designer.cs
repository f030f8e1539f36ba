namespace Subiekt.Properties {
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typu do wykonywania wyszukiwań tłumaczonych ciągów itd.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder.
    // za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Subiekt.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów, używając tej klasy zasobu wymagającego silnego typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do (function () {
        ///	$scope.ui = {};
        ///	
        ///	$scope.$emit(&apos;registerPage&apos;, {
        ///		name: &apos;subiekt-Connect&apos;
        ///	});
        ///	
        ///	
        ///	var vm = dataContext.GetSubiektConnection();
        ///	vm.runEndPointCommand = invokeEndPointCommand;
        ///			
        ///	return ($scope.ui.subiektConnection = vm);
        ///})().
        /// </summary>
        internal static string ConnectSubiektTest {
            get {
                return ResourceManager.GetString("ConnectSubiektTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków, podobny do var fs = require(&apos;fs&apos;);
        ///
        ///       module.exports = function asd() {
        ///			this._name = &apos;&apos;;
        ///			this._description = &apos;&apos;;
        ///			this._isLegacy = true;
        ///			//Or Json object
        ///			this._customMetaData = {};
        ///			this._parameters = [];
        ///			this._properties = [];
        ///			this._logger ​​= log4cc.logger();
        ///
        ///			this._normaliseName = function (name) {
        ///				name = name.replace(/_/g, &quot; &quot;);
        ///				name = name.replace(/-/g, &quot; &quot;);
        ///			}
        ///
        ///			this.runAction = function (actionId, parameters) {
        ///				if (actionId == &quot;getConnection&quot;) {
        ///					return this.getConnection();
        ///		.
        /// </summary>
        internal static string ConnectSubiektTestEndPoint {
            get {
                return ResourceManager.GetString("ConnectSubiektTestEndPoint", resourceCulture);
            }
        }
        
        internal static string Strings {
            get {
                return ResourceManager.GetString("Strings", resourceCulture);
            }
        }
        
        internal static string Strings_Designer {
            get {
                return ResourceManager.GetString("Strings_Designer", resourceCulture);
            }
        }
        
        internal static string Strings_en {
            get {
                return ResourceManager.GetString("Strings_en", resourceCulture);
            }
        }
    }
}
