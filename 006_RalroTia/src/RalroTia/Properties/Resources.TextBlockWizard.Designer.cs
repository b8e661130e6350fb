namespace RalroTia.Properties {
    public partial class Resources {

        public static string TextBlock_62 {
            get {
                return ResourceManager.GetString("TextBlock_62", resourceCulture);
            }
        }
        
        public static string TextBlock_63 {
            get {
                return ResourceManager.GetString("TextBlock_63", resourceCulture);
            }
        }
        
        public static string TextBlock_64 {
            get {
                return ResourceManager.GetString("TextBlock_64", resourceCulture);
            }
        }
        
        public static string TextBlock_65 {
            get {
                return ResourceManager.GetString("TextBlock_65", resourceCulture);
            }
        }
        
        public static string TextBlock_65a {
            get {
                return ResourceManager.GetString("TextBlock_65a", resourceCulture);
            }
        }
        
        public static string TextBlock_66 {
            get {
                return ResourceManager.GetString("TextBlock_66", resourceCulture);
            }
        }
        
        public static string TextBlock_67 {
            get {
                return ResourceManager.GetString("TextBlock_67", resourceCulture);
            }
        }
        
        public static string TextBlock_68 {
            get {
                return ResourceManager.GetString("TextBlock_68", resourceCulture);
            }
        }
        
        public static string TextBlock_69 {
            get {
                return ResourceManager.GetString("TextBlock_69", resourceCulture);
            }
        }
        
        public static string TextBlock_7 {
            get {
                return ResourceManager.GetString("TextBlock_7", resourceCulture);
            }
        }
        
        public static string TextBlock_70 {
            get {
                return ResourceManager.GetString("TextBlock_70", resourceCulture);
            }
        }
        
        public static string TextBlock_71 {
            get {
                return ResourceManager.GetString("TextBlock_71", resourceCulture);
            }
        }
        
        public static string TextBlock_72 {
            get {
                return ResourceManager.GetString("TextBlock_72", resourceCulture);
            }
        }
        
        public static string TextBlock_73 {
            get {
                return ResourceManager.GetString("TextBlock_73", resourceCulture);
            }
        }
        
        public static string TextBlock_74 {
            get {
                return ResourceManager.GetString("TextBlock_74", resourceCulture);
            }
        }
        
        public static string TextBlock_75 {
            get {
                return ResourceManager.GetString("TextBlock_75", resourceCulture);
            }
        }
        
        public static string TextBlock_76 {
            get {
                return ResourceManager.GetString("TextBlock_76", resourceCulture);
            }
        }
        
        public static string TextBlock_77 {
            get {
                return ResourceManager.GetString("TextBlock_77", resourceCulture);
            }
        }
        
        public static string TextBlock_78 {
            get {
                return ResourceManager.GetString("TextBlock_78", resourceCulture);
            }
        }
        
        public static string TextBlock_79 {
            get {
                return ResourceManager.GetString("TextBlock_79", resourceCulture);
            }
        }
        
        public static string TextBlock_8 {
            get {
                return ResourceManager.GetString("TextBlock_8", resourceCulture);
            }
        }
        
        public static string TextBlock_80 {
            get {
                return ResourceManager.GetString("TextBlock_80", resourceCulture);
            }
        }
        
        public static string TextBlock_81 {
            get {
                return ResourceManager.GetString("TextBlock_81", resourceCulture);
            }
        }
        
        public static string TextBlock_82 {
            get {
                return ResourceManager.GetString("TextBlock_82", resourceCulture);
            }
        }
        
        public static string TextBlock_83 {
            get {
                return ResourceManager.GetString("TextBlock_83", resourceCulture);
            }
        }
        
        public static string TextBlock_84 {
            get {
                return ResourceManager.GetString("TextBlock_84", resourceCulture);
            }
        }
        
        public static string TextBlock_85 {
            get {
                return ResourceManager.GetString("TextBlock_85", resourceCulture);
            }
        }
        
        public static string TextBlock_86 {
            get {
                return ResourceManager.GetString("TextBlock_86", resourceCulture);
            }
        }
        
        public static string TextBlock_87 {
            get {
                return ResourceManager.GetString("TextBlock_87", resourceCulture);
            }
        }
        
        public static string TextBlock_88 {
            get {
                return ResourceManager.GetString("TextBlock_88", resourceCulture);
            }
        }
        
        public static string TextBlock_89 {
            get {
                return ResourceManager.GetString("TextBlock_89", resourceCulture);
            }
        }
        
        public static string TextBlock_9 {
            get {
                return ResourceManager.GetString("TextBlock_9", resourceCulture);
            }
        }
        
        public static string TextBlock_90 {
            get {
                return ResourceManager.GetString("TextBlock_90", resourceCulture);
            }
        }
        
        public static string TextBlock_91 {
            get {
                return ResourceManager.GetString("TextBlock_91", resourceCulture);
            }
        }
        
        public static string TextBlock_92 {
            get {
                return ResourceManager.GetString("TextBlock_92", resourceCulture);
            }
        }
        
        public static string TextBlock_93 {
            get {
                return ResourceManager.GetString("TextBlock_93", resourceCulture);
            }
        }
        
        public static string TextBlock_94 {
            get {
                return ResourceManager.GetString("TextBlock_94", resourceCulture);
            }
        }
        
        public static string TextBlock_95 {
            get {
                return ResourceManager.GetString("TextBlock_95", resourceCulture);
            }
        }
        
        public static string TextBlock_96 {
            get {
                return ResourceManager.GetString("TextBlock_96", resourceCulture);
            }
        }
        
        public static string TextBlock_98 {
            get {
                return ResourceManager.GetString("TextBlock_98", resourceCulture);
            }
        }
        
        public static string TextBlock_99 {
            get {
                return ResourceManager.GetString("TextBlock_99", resourceCulture);
            }
        }
        
        public static string TextBlock_StopChecking {
            get {
                return ResourceManager.GetString("TextBlock_StopChecking", resourceCulture);
            }
        }
        
        public static string TextSync_AskForOCR_1 {
            get {
                return ResourceManager.GetString("TextSync_AskForOCR_1", resourceCulture);
            }
        }
        
        public static string TextSync_AskForOCR_2 {
            get {
                return ResourceManager.GetString("TextSync_AskForOCR_2", resourceCulture);
            }
        }
        
        public static string TextSync_AskForOCR_3 {
            get {
                return ResourceManager.GetString("TextSync_AskForOCR_3", resourceCulture);
            }
        }
        
        public static string TextSync_AskForOCR_4 {
            get {
                return ResourceManager.GetString("TextSync_AskForOCR_4", resourceCulture);
            }
        }
        
        public static string TextSync_AskForOCR_5 {
            get {
                return ResourceManager.GetString("TextSync_AskForOCR_5", resourceCulture);
            }
        }
        
        public static string TextSync_AskForOCR_6 {
            get {
                return ResourceManager.GetString("TextSync_AskForOCR_6", resourceCulture);
            }
        }
        
        public static string TextSync_TextSynchronization {
            get {
                return ResourceManager.GetString("TextSync_TextSynchronization", resourceCulture);
            }
        }
        
        public static string TimeSync_TimeSync {
            get {
                return ResourceManager.GetString("TimeSync_TimeSync", resourceCulture);
            }
        }
        
        public static string Title_dbox {
            get {
                return ResourceManager.GetString("Title_dbox", resourceCulture);
            }
        }
        
        public static string Tooltip_0 {
            get {
                return ResourceManager.GetString("Tooltip_0", resourceCulture);
            }
        }
        
        public static string Tooltip_1 {
            get {
                return ResourceManager.GetString("Tooltip_1", resourceCulture);
            }
        }
        
        public static string Tooltip_10 {
            get {
                return ResourceManager.GetString("Tooltip_10", resourceCulture);
            }
        }
        
        public static string Tooltip_11 {
            get {
                return ResourceManager.GetString("Tooltip_11", resourceCulture);
            }
        }
        
        public static string Tooltip_12 {
            get {
                return ResourceManager.GetString("Tooltip_12", resourceCulture);
            }
        }
        
        public static string Tooltip_13 {
            get {
                return ResourceManager.GetString("Tooltip_13", resourceCulture);
            }
        }
        
        public static string Tooltip_14 {
            get {
                return ResourceManager.GetString("Tooltip_14", resourceCulture);
            }
        }
        
        public static string Tooltip_15 {
            get {
                return ResourceManager.GetString("Tooltip_15", resourceCulture);
            }
        }
        
        public static string Tooltip_16 {
            get {
                return ResourceManager.GetString("Tooltip_16", resourceCulture);
            }
        }
        
        public static string Tooltip_17 {
            get {
                return ResourceManager.GetString("Tooltip_17", resourceCulture);
            }
        }
        
        public static string Tooltip_18 {
            get {
                return ResourceManager.GetString("Tooltip_18", resourceCulture);
            }
        }
        
        public static string Tooltip_19 {
            get {
                return ResourceManager.GetString("Tooltip_19", resourceCulture);
            }
        }
        
        public static string Tooltip_2 {
            get {
                return ResourceManager.GetString("Tooltip_2", resourceCulture);
            }
        }
        
        public static string Tooltip_20 {
            get {
                return ResourceManager.GetString("Tooltip_20", resourceCulture);
            }
        }
        
        public static string Tooltip_21 {
            get {
                return ResourceManager.GetString("Tooltip_21", resourceCulture);
            }
        }
        
        public static string Tooltip_3 {
            get {
                return ResourceManager.GetString("Tooltip_3", resourceCulture);
            }
        }
        
        public static string Tooltip_4 {
            get {
                return ResourceManager.GetString("Tooltip_4", resourceCulture);
            }
        }
        
        public static string Tooltip_5 {
            get {
                return ResourceManager.GetString("Tooltip_5", resourceCulture);
            }
        }
        
        public static string Tooltip_6 {
            get {
                return ResourceManager.GetString("Tooltip_6", resourceCulture);
            }
        }
        
        public static string Tooltip_7 {
            get {
                return ResourceManager.GetString("Tooltip_7", resourceCulture);
            }
        }
        
        public static string Tooltip_8 {
            get {
                return ResourceManager.GetString("Tooltip_8", resourceCulture);
            }
        }
        
        public static string Tooltip_9 {
            get {
                return ResourceManager.GetString("Tooltip_9", resourceCulture);
            }
        }
        
        public static string Variable_dbox {
            get {
                return ResourceManager.GetString("Variable_dbox", resourceCulture);
            }
        }
        
        public static string variable_selection_dbox {
            get {
                return ResourceManager.GetString("variable_selection_dbox", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WarningMess {
            get {
                return ResourceManager.GetString("WarningMess", resourceCulture);
            }
        }
        
        public static string WarningMessValue {
            get {
                return ResourceManager.GetString("WarningMessValue", resourceCulture);
            }
        }
        
        public static string WindowSync_WindowSync {
            get {
                return ResourceManager.GetString("WindowSync_WindowSync", resourceCulture);
            }
        }
        
        public static string Wizard_Capture {
            get {
                return ResourceManager.GetString("Wizard_Capture", resourceCulture);
            }
        }
    }
}
