namespace FileLocater.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FileLocater.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AboutMenuItem {
            get {
                return ResourceManager.GetString("AboutMenuItem", resourceCulture);
            }
        }

        internal static string EnterExcludePath {
            get {
                return ResourceManager.GetString("EnterExcludePath", resourceCulture);
            }
        }

        internal static string EnterPattern {
            get {
                return ResourceManager.GetString("EnterPattern", resourceCulture);
            }
        }

        internal static string FileInfoDir {
            get {
                return ResourceManager.GetString("FileInfoDir", resourceCulture);
            }
        }

        internal static string FileInfoFile {
            get {
                return ResourceManager.GetString("FileInfoFile", resourceCulture);
            }
        }

        internal static string FileInfoNoExist {
            get {
                return ResourceManager.GetString("FileInfoNoExist", resourceCulture);
            }
        }

        internal static string FileLocaterFileNot {
            get {
                return ResourceManager.GetString("FileLocaterFileNot", resourceCulture);
            }
        }

        internal static string FileLocaterFileVersionMismatch {
            get {
                return ResourceManager.GetString("FileLocaterFileVersionMismatch", resourceCulture);
            }
        }

        internal static string GlobMissingBracket {
            get {
                return ResourceManager.GetString("GlobMissingBracket", resourceCulture);
            }
        }

        internal static string IndexAge0 {
            get {
                return ResourceManager.GetString("IndexAge0", resourceCulture);
            }
        }

        internal static string IndexAge1 {
            get {
                return ResourceManager.GetString("IndexAge1", resourceCulture);
            }
        }

        internal static string IndexAge2 {
            get {
                return ResourceManager.GetString("IndexAge2", resourceCulture);
            }
        }

        internal static string IndexCloseButtonText {
            get {
                return ResourceManager.GetString("IndexCloseButtonText", resourceCulture);
            }
        }

        internal static string IndexComplete {
            get {
                return ResourceManager.GetString("IndexComplete", resourceCulture);
            }
        }

        internal static string IndexNoDrivesSelected {
            get {
                return ResourceManager.GetString("IndexNoDrivesSelected", resourceCulture);
            }
        }

        internal static string IndexNotBuilt {
            get {
                return ResourceManager.GetString("IndexNotBuilt", resourceCulture);
            }
        }

        internal static string License {
            get {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }

        internal static string MatchesFound0 {
            get {
                return ResourceManager.GetString("MatchesFound0", resourceCulture);
            }
        }

        internal static string MatchesFound1 {
            get {
                return ResourceManager.GetString("MatchesFound1", resourceCulture);
            }
        }

        internal static string MatchesFound2 {
            get {
                return ResourceManager.GetString("MatchesFound2", resourceCulture);
            }
        }

        internal static string MatchesPathColHdr {
            get {
                return ResourceManager.GetString("MatchesPathColHdr", resourceCulture);
            }
        }

        internal static string MyTitle {
            get {
                return ResourceManager.GetString("MyTitle", resourceCulture);
            }
        }

        internal static string NotIndexed {
            get {
                return ResourceManager.GetString("NotIndexed", resourceCulture);
            }
        }

        internal static string OpenWithFilter {
            get {
                return ResourceManager.GetString("OpenWithFilter", resourceCulture);
            }
        }

        internal static string OpenWithTitle {
            get {
                return ResourceManager.GetString("OpenWithTitle", resourceCulture);
            }
        }

        internal static string PatternTypeGlob {
            get {
                return ResourceManager.GetString("PatternTypeGlob", resourceCulture);
            }
        }

        internal static string PatternTypeLocate {
            get {
                return ResourceManager.GetString("PatternTypeLocate", resourceCulture);
            }
        }

        internal static string PatternTypeRegEx {
            get {
                return ResourceManager.GetString("PatternTypeRegEx", resourceCulture);
            }
        }
    }
}
