namespace Vocup
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder",
        "2.0.0.0")
    ,
     global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class icons
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal icons()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)
        ]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    var temp =
                        new global::System.Resources.ResourceManager("Vocup.icons", typeof (icons).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)
        ]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap backup
        {
            get
            {
                object obj = ResourceManager.GetObject("backup", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap backup_add
        {
            get
            {
                object obj = ResourceManager.GetObject("backup_add", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap backup_go
        {
            get
            {
                object obj = ResourceManager.GetObject("backup_go", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap blank_file
        {
            get
            {
                object obj = ResourceManager.GetObject("blank_file", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap btn_donate_LG
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_donate_LG", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap character
        {
            get
            {
                object obj = ResourceManager.GetObject("character", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap close
        {
            get
            {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap Edit
        {
            get
            {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap email_go
        {
            get
            {
                object obj = ResourceManager.GetObject("email_go", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap export
        {
            get
            {
                object obj = ResourceManager.GetObject("export", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap falsch_geübt
        {
            get
            {
                object obj = ResourceManager.GetObject("falsch_geübt", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap heart
        {
            get
            {
                object obj = ResourceManager.GetObject("heart", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap icon_rand_grau_splash
        {
            get
            {
                object obj = ResourceManager.GetObject("icon_rand_grau_splash", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap import
        {
            get
            {
                object obj = ResourceManager.GetObject("import", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap Info
        {
            get
            {
                object obj = ResourceManager.GetObject("info", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap merge
        {
            get
            {
                object obj = ResourceManager.GetObject("merge", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap noch_nicht_geübt
        {
            get
            {
                object obj = ResourceManager.GetObject("noch_nicht_geübt", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap Open
        {
            get
            {
                object obj = ResourceManager.GetObject("open", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap practise
        {
            get
            {
                object obj = ResourceManager.GetObject("practise", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap print
        {
            get
            {
                object obj = ResourceManager.GetObject("print", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap question_mark
        {
            get
            {
                object obj = ResourceManager.GetObject("question_mark", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quit
        {
            get
            {
                object obj = ResourceManager.GetObject("quit", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap richtig_geübt
        {
            get
            {
                object obj = ResourceManager.GetObject("richtig_geübt", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get
            {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap search
        {
            get
            {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap settings
        {
            get
            {
                object obj = ResourceManager.GetObject("settings", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap settings_file
        {
            get
            {
                object obj = ResourceManager.GetObject("settings_file", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap splash_back
        {
            get
            {
                object obj = ResourceManager.GetObject("splash_back", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap statistics
        {
            get
            {
                object obj = ResourceManager.GetObject("statistics", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap übung_abgeschlossen
        {
            get
            {
                object obj = ResourceManager.GetObject("übung_abgeschlossen", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }

        internal static global::System.Drawing.Bitmap update
        {
            get
            {
                object obj = ResourceManager.GetObject("update", resourceCulture);
                return ((global::System.Drawing.Bitmap) (obj));
            }
        }
    }
}
