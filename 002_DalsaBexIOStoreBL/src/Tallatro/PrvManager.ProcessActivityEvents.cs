#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvManagerSoap", Namespace="TallatroIntegration")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        public event IPlaceHolderPM_UpdateCompletedEventHandler IPlaceHolderPM_UpdateCompleted {
            add { bp += value; }
            remove { bp -= value; }
        }
        
        /// <remarks/>
        public event IPlaceHolderPM_DetachCompletedEventHandler IPlaceHolderPM_DetachCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <remarks/>
        public event IPlaceHolderPM_AttachExistingFileCompletedEventHandler IPlaceHolderPM_AttachExistingFileCompleted {
            add { br += value; }
            remove { br -= value; }
        }

        /// <remarks/>
        public event IProcessPM_LaunchCompletedEventHandler IProcessPM_LaunchCompleted {
            add { bs += value; }
            remove { bs -= value; }
        }

        /// <remarks/>
        public event IProcessPM_SaveCompletedEventHandler IProcessPM_SaveCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }

        /// <remarks/>
        public event IProcessPM_DeleteCompletedEventHandler IProcessPM_DeleteCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }

        /// <remarks/>
        public event IProcessPM_TransferOwnershipCompletedEventHandler IProcessPM_TransferOwnershipCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }

        /// <remarks/>
        public event IProcessPM_ArchiveCompletedEventHandler IProcessPM_ArchiveCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }

        /// <remarks/>
        public event IProcessPM_RestoreCompletedEventHandler IProcessPM_RestoreCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SetAccountableCompletedEventHandler IActivityPM_SetAccountableCompleted {
            add { bz += value; }
            remove { bz -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SetAcceptorCompletedEventHandler IActivityPM_SetAcceptorCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }

        /// <remarks/>
        public event IActivityPM_AcceptWithMeaningCompletedEventHandler IActivityPM_AcceptWithMeaningCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }

        /// <remarks/>
        public event IActivityPM_AcceptCompletedEventHandler IActivityPM_AcceptCompleted {
            add { cc += value; }
            remove { cc -= value; }
        }

        /// <remarks/>
        public event IActivityPM_RejectCompletedEventHandler IActivityPM_RejectCompleted {
            add { cd += value; }
            remove { cd -= value; }
        }

        /// <remarks/>
        public event IActivityPM_RollbackCompletedEventHandler IActivityPM_RollbackCompleted {
            add { ce += value; }
            remove { ce -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SaveCompletedEventHandler IActivityPM_SaveCompleted {
            add { cf += value; }
            remove { cf -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SumbitCompletedEventHandler IActivityPM_SumbitCompleted {
            add { cg += value; }
            remove { cg -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SumbitWithWorkDistributionCompletedEventHandler IActivityPM_SumbitWithWorkDistributionCompleted {
            add { ch += value; }
            remove { ch -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SumbitWithMeaningCompletedEventHandler IActivityPM_SumbitWithMeaningCompleted {
            add { ci += value; }
            remove { ci -= value; }
        }

        /// <remarks/>
        public event IActivityPM_SumbitWithWorkDistributionAndMeaningCompletedEventHandler IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted {
            add { cj += value; }
            remove { cj -= value; }
        }

        /// <remarks/>
        public event IAlertPM_DeleteCompletedEventHandler IAlertPM_DeleteCompleted {
            add { ck += value; }
            remove { ck -= value; }
        }

        /// <remarks/>
        public event IDiscussionItemPM_GetByNoteNumberCompletedEventHandler IDiscussionItemPM_GetByNoteNumberCompleted {
            add { cl += value; }
            remove { cl -= value; }
        }

        /// <remarks/>
        public event IDiscussionItemPM_SaveFileCommentCompletedEventHandler IDiscussionItemPM_SaveFileCommentCompleted {
            add { cn += value; }
            remove { cn -= value; }
        }

        /// <remarks/>
        public event IDiscussionItemPM_SaveDiscussionCommentCompletedEventHandler IDiscussionItemPM_SaveDiscussionCommentCompleted {
            add { co += value; }
            remove { co -= value; }
        }
    }
}

#pragma warning restore 1591
