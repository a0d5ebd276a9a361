namespace Vocup.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder",
        "2.0.0.0")
    ,
     global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class language
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal language()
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
                        new global::System.Resources.ResourceManager("Vocup.Properties.language", typeof (language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)
        ]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string fertig
        {
            get { return ResourceManager.GetString("fertig", resourceCulture); }
        }

        internal static string last_practise
        {
            get { return ResourceManager.GetString("last_practise", resourceCulture); }
        }

        internal static string messagebox_cant_edit
        {
            get { return ResourceManager.GetString("messagebox_cant_edit", resourceCulture); }
        }

        internal static string messagebox_vocable_exists
        {
            get { return ResourceManager.GetString("messagebox_vocable_exists", resourceCulture); }
        }

        internal static string name
        {
            get { return ResourceManager.GetString("name", resourceCulture); }
        }

        internal static string new_file_title
        {
            get { return ResourceManager.GetString("new_file_title", resourceCulture); }
        }

        internal static string new_vocable_title
        {
            get { return ResourceManager.GetString("new_vocable_title", resourceCulture); }
        }

        internal static string ok
        {
            get { return ResourceManager.GetString("ok", resourceCulture); }
        }

        internal static string open_title
        {
            get { return ResourceManager.GetString("open_title", resourceCulture); }
        }

        internal static string personal_directory
        {
            get { return ResourceManager.GetString("personal_directory", resourceCulture); }
        }

        internal static string synonym
        {
            get { return ResourceManager.GetString("synonym", resourceCulture); }
        }

        internal static string vocable_edit_title
        {
            get { return ResourceManager.GetString("vocable_edit_title", resourceCulture); }
        }

        internal static string vocable_file_edit_title
        {
            get { return ResourceManager.GetString("vocable_file_edit_title", resourceCulture); }
        }

        internal static string messagebox_no_book
        {
            get { return ResourceManager.GetString("messagebox_no_book", resourceCulture); }
        }

        internal static string messagebox_save_changes
        {
            get { return ResourceManager.GetString("messagebox_save_changes", resourceCulture); }
        }

        internal static string save_title
        {
            get { return ResourceManager.GetString("save_title", resourceCulture); }
        }

        internal static string add
        {
            get { return ResourceManager.GetString("add", resourceCulture); }
        }

        internal static string cancel
        {
            get { return ResourceManager.GetString("cancel", resourceCulture); }
        }

        internal static string reset_state
        {
            get { return ResourceManager.GetString("reset_state", resourceCulture); }
        }

        internal static string messagebox_not_found
        {
            get { return ResourceManager.GetString("messagebox_not_found", resourceCulture); }
        }

        internal static string practise_title
        {
            get { return ResourceManager.GetString("practise_title", resourceCulture); }
        }

        internal static string check
        {
            get { return ResourceManager.GetString("check", resourceCulture); }
        }

        internal static string next
        {
            get { return ResourceManager.GetString("next", resourceCulture); }
        }

        internal static string answer_right
        {
            get { return ResourceManager.GetString("answer_right", resourceCulture); }
        }

        internal static string answer_wrong
        {
            get { return ResourceManager.GetString("answer_wrong", resourceCulture); }
        }

        internal static string practise_all
        {
            get { return ResourceManager.GetString("practise_all", resourceCulture); }
        }

        internal static string practise_correct
        {
            get { return ResourceManager.GetString("practise_correct", resourceCulture); }
        }

        internal static string practise_wrong
        {
            get { return ResourceManager.GetString("practise_wrong", resourceCulture); }
        }

        internal static string practise_unpracticed
        {
            get { return ResourceManager.GetString("practise_unpracticed", resourceCulture); }
        }

        internal static string order_random
        {
            get { return ResourceManager.GetString("order_random", resourceCulture); }
        }

        internal static string order_wrong_first
        {
            get { return ResourceManager.GetString("order_wrong_first", resourceCulture); }
        }

        internal static string order_unpracticed_first
        {
            get { return ResourceManager.GetString("order_unpracticed_first", resourceCulture); }
        }

        internal static string practise_count
        {
            get { return ResourceManager.GetString("practise_count", resourceCulture); }
        }

        internal static string word
        {
            get { return ResourceManager.GetString("word", resourceCulture); }
        }

        internal static string translation
        {
            get { return ResourceManager.GetString("translation", resourceCulture); }
        }

        internal static string csv_filter
        {
            get { return ResourceManager.GetString("csv_filter", resourceCulture); }
        }

        internal static string backup_filter
        {
            get { return ResourceManager.GetString("backup_filter", resourceCulture); }
        }

        internal static string special_characters
        {
            get { return ResourceManager.GetString("special_characters", resourceCulture); }
        }

        internal static string options_title
        {
            get { return ResourceManager.GetString("options_title", resourceCulture); }
        }

        internal static string grid_lines
        {
            get { return ResourceManager.GetString("grid_lines", resourceCulture); }
        }

        internal static string max_label
        {
            get { return ResourceManager.GetString("max_label", resourceCulture); }
        }

        internal static string about
        {
            get { return ResourceManager.GetString("about", resourceCulture); }
        }

        internal static string update_available
        {
            get { return ResourceManager.GetString("update_available", resourceCulture); }
        }

        internal static string update_none
        {
            get { return ResourceManager.GetString("update_none", resourceCulture); }
        }

        internal static string update_failed
        {
            get { return ResourceManager.GetString("update_failed", resourceCulture); }
        }
    }
}
