namespace Identity.Product.UI.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Identity.Product.UI.Resources.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        public static string BackButton
        {
            get
            {
                return ResourceManager.GetString("BackButton", resourceCulture);
            }
        }
        
        public static string BackLink
        {
            get
            {
                return ResourceManager.GetString("BackLink", resourceCulture);
            }
        }
        
        public static string BuyNowButton
        {
            get
            {
                return ResourceManager.GetString("BuyNowButton", resourceCulture);
            }
        }
        
        public static string BuyNowButtonLong
        {
            get
            {
                return ResourceManager.GetString("BuyNowButtonLong", resourceCulture);
            }
        }
        
        public static string BuyNowWithPriceButton
        {
            get
            {
                return ResourceManager.GetString("BuyNowWithPriceButton", resourceCulture);
            }
        }
        
        public static string CancelLink
        {
            get
            {
                return ResourceManager.GetString("CancelLink", resourceCulture);
            }
        }
        
        public static string CloseButton
        {
            get
            {
                return ResourceManager.GetString("CloseButton", resourceCulture);
            }
        }
        
        public static string CloseTooltip
        {
            get
            {
                return ResourceManager.GetString("CloseTooltip", resourceCulture);
            }
        }
        
        public static string ConnectingToServer
        {
            get
            {
                return ResourceManager.GetString("ConnectingToServer", resourceCulture);
            }
        }
        
        public static string ContinueButton
        {
            get
            {
                return ResourceManager.GetString("ContinueButton", resourceCulture);
            }
        }
        
        public static string ContinueLink
        {
            get
            {
                return ResourceManager.GetString("ContinueLink", resourceCulture);
            }
        }
        
        public static string ContinueTrialLink
        {
            get
            {
                return ResourceManager.GetString("ContinueTrialLink", resourceCulture);
            }
        }
        
        public static string CouldNotFindKeyMessage
        {
            get
            {
                return ResourceManager.GetString("CouldNotFindKeyMessage", resourceCulture);
            }
        }
        
        public static string CouldNotFindKeyTitle
        {
            get
            {
                return ResourceManager.GetString("CouldNotFindKeyTitle", resourceCulture);
            }
        }
        
        public static string DaysLeftLabel
        {
            get
            {
                return ResourceManager.GetString("DaysLeftLabel", resourceCulture);
            }
        }
        
        public static string DeclineSignInToSaveUnlockKeyLink
        {
            get
            {
                return ResourceManager.GetString("DeclineSignInToSaveUnlockKeyLink", resourceCulture);
            }
        }
        
        public static string DefaultContinueTrialContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultContinueTrialContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultContinueTrialContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultContinueTrialContentHeadline", resourceCulture);
            }
        }
        
        public static string DefaultDisconnectedContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultDisconnectedContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultDisconnectedContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultDisconnectedContentHeadline", resourceCulture);
            }
        }
        
        public static string DefaultEnterKeyContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultEnterKeyContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultEnterKeyContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultEnterKeyContentHeadline", resourceCulture);
            }
        }
        
        public static string DefaultExpiredContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultExpiredContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultExpiredContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultExpiredContentHeadline", resourceCulture);
            }
        }
        
        public static string DefaultRegistrationContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultRegistrationContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultRegistrationContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultRegistrationContentHeadline", resourceCulture);
            }
        }
        
        public static string DefaultTrialEndedContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultTrialEndedContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultTrialEndedContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultTrialEndedContentHeadline", resourceCulture);
            }
        }
        
        public static string DefaultWelcomeContentDetail
        {
            get
            {
                return ResourceManager.GetString("DefaultWelcomeContentDetail", resourceCulture);
            }
        }
        
        public static string DefaultWelcomeContentHeadline
        {
            get
            {
                return ResourceManager.GetString("DefaultWelcomeContentHeadline", resourceCulture);
            }
        }
        
        public static string EnterSoftwareKeyLabel
        {
            get
            {
                return ResourceManager.GetString("EnterSoftwareKeyLabel", resourceCulture);
            }
        }
        
        public static string ExtendTrialButtonText
        {
            get
            {
                return ResourceManager.GetString("ExtendTrialButtonText", resourceCulture);
            }
        }
        
        public static string ExtendTrialRequest
        {
            get
            {
                return ResourceManager.GetString("ExtendTrialRequest", resourceCulture);
            }
        }
        
        public static string FeedbackLink
        {
            get
            {
                return ResourceManager.GetString("FeedbackLink", resourceCulture);
            }
        }
        
        public static string FoundPrevVersionKey
        {
            get
            {
                return ResourceManager.GetString("FoundPrevVersionKey", resourceCulture);
            }
        }
        
        public static string KeyEnteredForPrevVersion
        {
            get
            {
                return ResourceManager.GetString("KeyEnteredForPrevVersion", resourceCulture);
            }
        }
        
        public static string KeysFoundLabel
        {
            get
            {
                return ResourceManager.GetString("KeysFoundLabel", resourceCulture);
            }
        }
        
        public static string MyAccountLink
        {
            get
            {
                return ResourceManager.GetString("MyAccountLink", resourceCulture);
            }
        }
        
        public static string NoConnectionMessage
        {
            get
            {
                return ResourceManager.GetString("NoConnectionMessage", resourceCulture);
            }
        }
        
        public static string NoConnectionTitle
        {
            get
            {
                return ResourceManager.GetString("NoConnectionTitle", resourceCulture);
            }
        }
        
        public static string NotInterestedInBuyingLink
        {
            get
            {
                return ResourceManager.GetString("NotInterestedInBuyingLink", resourceCulture);
            }
        }
        
        public static string RemoveStartupButton
        {
            get
            {
                return ResourceManager.GetString("RemoveStartupButton", resourceCulture);
            }
        }
        
        public static string SignedInAsText
        {
            get
            {
                return ResourceManager.GetString("SignedInAsText", resourceCulture);
            }
        }
        
        public static string SigningInLabel
        {
            get
            {
                return ResourceManager.GetString("SigningInLabel", resourceCulture);
            }
        }
        
        public static string SignInLabel
        {
            get
            {
                return ResourceManager.GetString("SignInLabel", resourceCulture);
            }
        }
        
        public static string SignInToUnlock2Button
        {
            get
            {
                return ResourceManager.GetString("SignInToUnlock2Button", resourceCulture);
            }
        }
        
        public static string SignInToUnlockButton
        {
            get
            {
                return ResourceManager.GetString("SignInToUnlockButton", resourceCulture);
            }
        }
        
        public static string SignOutButton
        {
            get
            {
                return ResourceManager.GetString("SignOutButton", resourceCulture);
            }
        }
        
        public static string SignOutLinkText
        {
            get
            {
                return ResourceManager.GetString("SignOutLinkText", resourceCulture);
            }
        }
        
        public static string SubscribeLink
        {
            get
            {
                return ResourceManager.GetString("SubscribeLink", resourceCulture);
            }
        }
        
        public static string SurveyButton
        {
            get
            {
                return ResourceManager.GetString("SurveyButton", resourceCulture);
            }
        }
        
        public static string SurveyTooltip
        {
            get
            {
                return ResourceManager.GetString("SurveyTooltip", resourceCulture);
            }
        }
        
        public static string TemporaryTestString
        {
            get
            {
                return ResourceManager.GetString("TemporaryTestString", resourceCulture);
            }
        }
        
        public static string TryFreeTimeLimitedTrial
        {
            get
            {
                return ResourceManager.GetString("TryFreeTimeLimitedTrial", resourceCulture);
            }
        }
        
        public static string UninstallAssistanceLink
        {
            get
            {
                return ResourceManager.GetString("UninstallAssistanceLink", resourceCulture);
            }
        }
        
        public static string UnlockButton
        {
            get
            {
                return ResourceManager.GetString("UnlockButton", resourceCulture);
            }
        }
        
        public static string UnlockSnagit
        {
            get
            {
                return ResourceManager.GetString("UnlockSnagit", resourceCulture);
            }
        }
        
        public static string UnlockTheFullVersionLink
        {
            get
            {
                return ResourceManager.GetString("UnlockTheFullVersionLink", resourceCulture);
            }
        }
    }
}
