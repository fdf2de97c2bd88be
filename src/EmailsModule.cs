namespace DorbeNor.Enova.Emails
{
    /// <summary>
    /// Moduł zarządzający wiadomościami e-mail i ich załącznikami w systemie Enova365.
    /// Rejestruje tabele i klucze związane z kolejką wysyłki wiadomości.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
    public class EmailsModule : Soneta.Business.Module
    {
        #region Info
        private static Soneta.Business.App.ModuleInfo moduleInfo;

        /// <summary>
        /// Informacje o tabeli wiadomości e-mail (EmailMessages).
        /// </summary>
        public static readonly Soneta.Business.App.TableInfo EmailMessagesTableInfo;

        private static Soneta.Business.App.KeyInfo keyInfoEmailMessageWgStatus;

        /// <summary>
        /// Informacje o tabeli załączników (EmailAttachments).
        /// </summary>
        public static readonly Soneta.Business.App.TableInfo EmailAttachmentsTableInfo;

        private static Soneta.Business.App.KeyInfo keyInfoEmailAttachmentWgEmailMessageId;
        #endregion

        /// <summary>
        /// Zwraca instancję modułu EmailsModule dla podanej sesji.
        /// </summary>
        public static EmailsModule GetInstance(Soneta.Business.ISessionable session)
        {
            return (EmailsModule)((session != null) ? session.Session?.Modules[moduleInfo] : null);
        }

        private EmailsModule(Soneta.Business.Session session) : 
                base(session)
        {
        }

        /// <summary>
        /// Tabela wiadomości e-mail w sesji bieżącej.
        /// </summary>
        public EmailMessages EmailMessages
        {
            get
            {
                return ((EmailMessages)(this.Session.Tables[EmailMessagesTableInfo]));
            }
        }

        /// <summary>
        /// Tabela załączników w sesji bieżącej.
        /// </summary>
        public EmailAttachments EmailAttachments
        {
            get
            {
                return ((EmailAttachments)(this.Session.Tables[EmailAttachmentsTableInfo]));
            }
        }

        static EmailsModule()
        {
            moduleInfo = new Soneta.Business.App.ModuleInfo(((System.Func<Soneta.Business.Session, Soneta.Business.Module>)((Soneta.Business.Session session) => new EmailsModule(session))));
            EmailMessagesTableInfo = new Soneta.Business.App.TableInfo.Create<EmailMessages, EmailMessage, EmailsModule.EmailMessageRecord>("EmailMes");
            Soneta.Business.App.KeyInfo tmp0 = new Soneta.Business.App.KeyInfo(EmailMessagesTableInfo, ((System.Func<Soneta.Business.Table, Soneta.Business.Key>)((Soneta.Business.Table table) => new EmailsModule.EmailMessageTable.WgStatusKey(table))));
            tmp0.Name = "WgStatus";
            tmp0.KeyFields = new string[] {
                        "MessageStatus",
                        "ID"};
            keyInfoEmailMessageWgStatus = tmp0;
            EmailAttachmentsTableInfo = new Soneta.Business.App.TableInfo.Create<EmailAttachments, EmailAttachment, EmailsModule.EmailAttachmentRecord>("EmailAtt");
            Soneta.Business.App.KeyInfo tmp1 = new Soneta.Business.App.KeyInfo(EmailAttachmentsTableInfo, ((System.Func<Soneta.Business.Table, Soneta.Business.Key>)((Soneta.Business.Table table) => new EmailsModule.EmailAttachmentTable.WgEmailMessageIdKey(table))));
            tmp1.Name = "WgEmailMessageId";
            tmp1.KeyFields = new string[] {
                        "EmailMessageId",
                        "ID"};
            keyInfoEmailAttachmentWgEmailMessageId = tmp1;
        }

        /// <summary>
        /// Tabela wiadomości e-mail. Przechowuje kolejkę wiadomości do wysyłki
        /// oraz ich status i datę ostatniej próby wysyłki.
        /// </summary>
        public abstract class EmailMessageTable : Soneta.Business.GuidedTable
        {
            protected EmailMessageTable()
            {
            }

            /// <summary>
            /// Klucz umożliwiający zapytania po statusie wysyłki.
            /// </summary>
            public WgStatusKey WgStatus
            {
                get
                {
                    return ((WgStatusKey)(this.Session.Keys[EmailsModule.keyInfoEmailMessageWgStatus]));
                }
            }

            public new EmailsModule Module
            {
                get
                {
                    return ((EmailsModule)(base.Module));
                }
            }

            /// <summary>
            /// Zwraca kwerendę LINQ na tej tabeli.
            /// </summary>
            public System.Linq.IQueryable<EmailMessage> AsQuery()
            {
                return base.AsQuery<EmailMessage>();
            }

            /// <summary>
            /// Pobiera wiadomość e-mail po jej identyfikatorze numerycznym.
            /// </summary>
            public new EmailMessage this[int id]
            {
                get
                {
                    return ((EmailMessage)(base[id]));
                }
            }

            /// <summary>
            /// Pobiera wiadomości e-mail po tablicy identyfikatorów numerycznych.
            /// </summary>
            public new EmailMessage[] this[int[] ids]
            {
                get
                {
                    return ((EmailMessage[])(base[ids]));
                }
            }

            /// <summary>
            /// Pobiera wiadomość e-mail po identyfikatorze GUID.
            /// </summary>
            public new EmailMessage this[System.Guid guid]
            {
                get
                {
                    return ((EmailMessage)(base[guid]));
                }
            }

            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new EmailMessage();
            }

            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Subject");
                names.Append(divider);
                names.Append("To");
                names.Append(divider);
                names.Append("CC");
                names.Append(divider);
                names.Append("BCC");
                names.Append(divider);
                names.Append("MessageStatus");
                names.Append(divider);
                names.Append("LastErrorMessage");
                names.Append(divider);
                names.Append("CreationDate");
                names.Append(divider);
                names.Append("LastSendTryDate");
                names.Append(divider);
                names.Append("CreatedBy");
            }

            /// <summary>
            /// Klucz na statusie wysyłki wiadomości.
            /// </summary>
            public class WgStatusKey : Soneta.Business.Key<EmailMessage>
            {
                internal WgStatusKey(Soneta.Business.Table table) : 
                        base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                                ((EmailsModule.EmailMessageRecord)(rec)).MessageStatus,
                                row.ID};
                }

                /// <summary>
                /// Pobiera wiadomości o podanym statusie wysyłki.
                /// </summary>
                public Soneta.Business.SubTable<EmailMessage> this[DorbeNor.Enova.Emails.Enums.MessageSendingStatus messagestatus]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<EmailMessage>(this, messagestatus);
                    }
                }
            }
        }

        /// <summary>
        /// Wiersz wiadomości e-mail udostępniający dane rekordu z bazy.
        /// </summary>
        [Soneta.Types.CaptionAttribute("Rekordy wiadomosci e-mail")]
        public abstract class EmailMessageRow : Soneta.Business.GuidedRow
        {
            private EmailMessageRecord record;
            public const int SubjectLength = 255;
            public const int ToLength = 255;
            public const int CCLength = 255;
            public const int BCCLength = 255;
            public const int LastErrorMessageLength = 1000;
            public const int CreatedByLength = 255;

            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                this.record = ((EmailMessageRecord)(rec));
            }

            protected EmailMessageRow() : 
                    base(true)
            {
            }

            protected override Soneta.Business.Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Temat wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Temat")]
            [Soneta.Types.MaxLengthAttribute(255)]
            public string Subject
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.Subject;
                }
                set
                {
                    EmailMessageSchema.SubjectBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > 255))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "Subject", 255);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.Subject = value;
                    EmailMessageSchema.SubjectAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Treść wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Tresc")]
            public Soneta.Business.MemoText Content
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    if ((this.record.Content == null))
                    {
                        this.record.Content = this.CreateMemoText("Content");
                    }
                    return this.record.Content;
                }
                set
                {
                    EmailMessageSchema.ContentBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.Content = value;
                    EmailMessageSchema.ContentAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Adres odbiorcy wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Odbiorcy")]
            [Soneta.Types.MaxLengthAttribute(255)]
            public string To
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.To;
                }
                set
                {
                    EmailMessageSchema.ToBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > 255))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "To", 255);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.To = value;
                    EmailMessageSchema.ToAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Adres odbiorcy kopii wiadomości (CC).
            /// </summary>
            [Soneta.Types.CaptionAttribute("Odbiorca kopii")]
            [Soneta.Types.MaxLengthAttribute(255)]
            public string CC
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.CC;
                }
                set
                {
                    EmailMessageSchema.CCBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > 255))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "CC", 255);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.CC = value;
                    EmailMessageSchema.CCAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Adres odbiorcy ukrytej kopii wiadomości (BCC).
            /// </summary>
            [Soneta.Types.CaptionAttribute("Ukryci odbiorcy kopii")]
            [Soneta.Types.MaxLengthAttribute(255)]
            public string BCC
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.BCC;
                }
                set
                {
                    EmailMessageSchema.BCCBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > 255))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "BCC", 255);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.BCC = value;
                    EmailMessageSchema.BCCAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Status wysyłania wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Status wysyłania wiadomości")]
            public DorbeNor.Enova.Emails.Enums.MessageSendingStatus MessageStatus
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.MessageStatus;
                }
                set
                {
                    EmailMessageSchema.MessageStatusBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.MessageStatus = value;
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        this.ResyncSet(EmailsModule.keyInfoEmailMessageWgStatus);
                    }
                    EmailMessageSchema.MessageStatusAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Ostatni komunikat błędu przy próbie wysłania wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Tresc ostatniego bledu")]
            [Soneta.Types.MaxLengthAttribute(1000)]
            public string LastErrorMessage
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.LastErrorMessage;
                }
                set
                {
                    EmailMessageSchema.LastErrorMessageBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > LastErrorMessageLength))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "LastErrorMessage", LastErrorMessageLength);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.LastErrorMessage = value;
                    EmailMessageSchema.LastErrorMessageAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Data utworzenia wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Data utworzenia")]
            public System.DateTime CreationDate
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.CreationDate;
                }
                set
                {
                    EmailMessageSchema.CreationDateBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.CreationDate = value;
                    EmailMessageSchema.CreationDateAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Data ostatniej próby wysłania wiadomości.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Data ostatniej proby wyslania maila")]
            public System.DateTime LastSendTryDate
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.LastSendTryDate;
                }
                set
                {
                    EmailMessageSchema.LastSendTryDateBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.LastSendTryDate = value;
                    EmailMessageSchema.LastSendTryDateAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            /// <summary>
            /// Źródło, z którego powstała wiadomość.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Zrodlo powstania maila")]
            [Soneta.Types.MaxLengthAttribute(255)]
            public string CreatedBy
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.CreatedBy;
                }
                set
                {
                    EmailMessageSchema.CreatedByBeforeEdit?.Invoke(((EmailMessage)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > 255))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "CreatedBy", 255);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.CreatedBy = value;
                    EmailMessageSchema.CreatedByAfterEdit?.Invoke(((EmailMessage)(this)));
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new EmailMessages Table
            {
                get
                {
                    return ((EmailMessages)(base.Table));
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new EmailsModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }

            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return EmailsModule.EmailMessagesTableInfo;
                }
            }

            /// <summary>
            /// Zwraca prawa dostępu wyliczone na podstawie ustawień praw dostępu dla poszczególnych danych.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                Soneta.Business.AccessRights objectRights = this.CalcObjectRight();
                EmailMessageSchema.OnCalcObjectRight?.Invoke(((EmailMessage)(this)), ref objectRights);
                return objectRights;
            }

            /// <summary>
            /// Zwraca prawa dostępu nadrzędnego obiektu wyliczone na podstawie praw dostępu dla poszczególnych elementów.
            /// </summary>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                Soneta.Business.AccessRights objectRights = this.CalcParentsObjectRight();
                EmailMessageSchema.OnCalcParentsObjectRight?.Invoke(((EmailMessage)(this)), ref objectRights);
                return objectRights;
            }

            protected override bool CalcReadOnly()
            {
                bool readOnly = default;
                EmailMessageSchema.OnCalcReadOnly?.Invoke(((EmailMessage)(this)), ref readOnly);
                return readOnly;
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                EmailMessageSchema.OnAdded?.Invoke(((EmailMessage)(this)));
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                EmailMessageSchema.OnLoaded?.Invoke(((EmailMessage)(this)));
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                EmailMessageSchema.OnEditing?.Invoke(((EmailMessage)(this)));
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                EmailMessageSchema.OnDeleting?.Invoke(((EmailMessage)(this)));
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                EmailMessageSchema.OnDeleted?.Invoke(((EmailMessage)(this)));
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                EmailMessageSchema.OnRepacked?.Invoke(((EmailMessage)(this)));
            }
        }

        /// <summary>
        /// Rekord wiadomości e-mail — bezpośrednia reprezentacja danych w bazie danych.
        /// </summary>
        public sealed class EmailMessageRecord : Soneta.Business.GuidedRecord
        {
            [Soneta.Types.MaxLengthAttribute(255)]
            public string Subject = "";
            public Soneta.Business.MemoText Content;
            [Soneta.Types.MaxLengthAttribute(255)]
            public string To = "";
            [Soneta.Types.MaxLengthAttribute(255)]
            public string CC = "";
            [Soneta.Types.MaxLengthAttribute(255)]
            public string BCC = "";
            public DorbeNor.Enova.Emails.Enums.MessageSendingStatus MessageStatus;
            [Soneta.Types.MaxLengthAttribute(1000)]
            public string LastErrorMessage = "";
            public System.DateTime CreationDate;
            public System.DateTime LastSendTryDate;
            [Soneta.Types.MaxLengthAttribute(255)]
            public string CreatedBy = "";

            public override Soneta.Business.Record Clone()
            {
                EmailMessageRecord tmp = ((EmailMessageRecord)(this.MemberwiseClone()));
                if ((this.Content != null))
                {
                    tmp.Content = this.Content.Clone();
                }
                return tmp;
            }

            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.Subject = creator.Read_string();
                this.To = creator.Read_string();
                this.CC = creator.Read_string();
                this.BCC = creator.Read_string();
                this.MessageStatus = ((DorbeNor.Enova.Emails.Enums.MessageSendingStatus)(creator.Read_int()));
                this.LastErrorMessage = creator.Read_string();
                this.CreationDate = creator.Read_datetime();
                this.LastSendTryDate = creator.Read_datetime();
                this.CreatedBy = creator.Read_string();
            }
        }

        /// <summary>
        /// Schemat wiadomości e-mail. Zawiera metody do rejestracji zdarzeń oraz kontroli modyfikacji.
        /// </summary>
        public static class EmailMessageSchema
        {
            #region Delegates
            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> SubjectBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> SubjectAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, Soneta.Business.MemoText> ContentBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> ContentAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> ToBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> ToAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> CCBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> CCAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> BCCBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> BCCAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, DorbeNor.Enova.Emails.Enums.MessageSendingStatus> MessageStatusBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> MessageStatusAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> LastErrorMessageBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> LastErrorMessageAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, System.DateTime> CreationDateBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> CreationDateAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, System.DateTime> LastSendTryDateBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> LastSendTryDateAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> CreatedByBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> CreatedByAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> OnLoaded;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> OnAdded;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> OnEditing;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> OnDeleting;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> OnDeleted;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> OnRepacked;

            internal static Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailMessageRow> OnCalcObjectRight;

            internal static Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailMessageRow> OnCalcParentsObjectRight;

            internal static Soneta.Business.RowReadOnlyDelegate<EmailsModule.EmailMessageRow> OnCalcReadOnly;
            #endregion

            public static void AddSubjectBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> value)
            {
                SubjectBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string>)(System.Delegate.Combine(SubjectBeforeEdit, value)));
            }

            public static void AddSubjectAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                SubjectAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(SubjectAfterEdit, value)));
            }

            public static void AddContentBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, Soneta.Business.MemoText> value)
            {
                ContentBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, Soneta.Business.MemoText>)(System.Delegate.Combine(ContentBeforeEdit, value)));
            }

            public static void AddContentAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                ContentAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(ContentAfterEdit, value)));
            }

            public static void AddToBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> value)
            {
                ToBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string>)(System.Delegate.Combine(ToBeforeEdit, value)));
            }

            public static void AddToAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                ToAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(ToAfterEdit, value)));
            }

            public static void AddCCBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> value)
            {
                CCBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string>)(System.Delegate.Combine(CCBeforeEdit, value)));
            }

            public static void AddCCAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                CCAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(CCAfterEdit, value)));
            }

            public static void AddBCCBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> value)
            {
                BCCBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string>)(System.Delegate.Combine(BCCBeforeEdit, value)));
            }

            public static void AddBCCAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                BCCAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(BCCAfterEdit, value)));
            }

            public static void AddMessageStatusBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, DorbeNor.Enova.Emails.Enums.MessageSendingStatus> value)
            {
                MessageStatusBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, DorbeNor.Enova.Emails.Enums.MessageSendingStatus>)(System.Delegate.Combine(MessageStatusBeforeEdit, value)));
            }

            public static void AddMessageStatusAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                MessageStatusAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(MessageStatusAfterEdit, value)));
            }

            public static void AddLastErrorMessageBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> value)
            {
                LastErrorMessageBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string>)(System.Delegate.Combine(LastErrorMessageBeforeEdit, value)));
            }

            public static void AddLastErrorMessageAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                LastErrorMessageAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(LastErrorMessageAfterEdit, value)));
            }

            public static void AddCreationDateBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, System.DateTime> value)
            {
                CreationDateBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, System.DateTime>)(System.Delegate.Combine(CreationDateBeforeEdit, value)));
            }

            public static void AddCreationDateAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                CreationDateAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(CreationDateAfterEdit, value)));
            }

            public static void AddLastSendTryDateBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, System.DateTime> value)
            {
                LastSendTryDateBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, System.DateTime>)(System.Delegate.Combine(LastSendTryDateBeforeEdit, value)));
            }

            public static void AddLastSendTryDateAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                LastSendTryDateAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(LastSendTryDateAfterEdit, value)));
            }

            public static void AddCreatedByBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string> value)
            {
                CreatedByBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow, string>)(System.Delegate.Combine(CreatedByBeforeEdit, value)));
            }

            public static void AddCreatedByAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                CreatedByAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(CreatedByAfterEdit, value)));
            }

            public static void AddOnLoaded(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnLoaded = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnLoaded, value)));
            }

            public static void AddOnAdded(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnAdded = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnAdded, value)));
            }

            public static void AddOnEditing(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnEditing = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnEditing, value)));
            }

            public static void AddOnDeleting(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnDeleting = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnDeleting, value)));
            }

            public static void AddOnDeleted(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnDeleted = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnDeleted, value)));
            }

            public static void AddOnRepacked(Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnRepacked = ((Soneta.Business.RowDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnRepacked, value)));
            }

            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }

            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }

            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<EmailsModule.EmailMessageRow> value)
            {
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<EmailsModule.EmailMessageRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }

        /// <summary>
        /// Tabela załączników do wiadomości e-mail. Przechowuje pliki dołączone
        /// do wiadomości powiązane przez identyfikator wiadomości nadrzędnej.
        /// </summary>
        public abstract class EmailAttachmentTable : Soneta.Business.GuidedTable
        {
            protected EmailAttachmentTable()
            {
            }

            /// <summary>
            /// Klucz umożliwiający zapytania po identyfikatorze wiadomości nadrzędnej.
            /// </summary>
            public WgEmailMessageIdKey WgEmailMessageId
            {
                get
                {
                    return ((WgEmailMessageIdKey)(this.Session.Keys[EmailsModule.keyInfoEmailAttachmentWgEmailMessageId]));
                }
            }

            public new EmailsModule Module
            {
                get
                {
                    return ((EmailsModule)(base.Module));
                }
            }

            /// <summary>
            /// Zwraca kwerendę LINQ na tej tabeli.
            /// </summary>
            public System.Linq.IQueryable<EmailAttachment> AsQuery()
            {
                return base.AsQuery<EmailAttachment>();
            }

            /// <summary>
            /// Pobiera załącznik po jego identyfikatorze numerycznym.
            /// </summary>
            public new EmailAttachment this[int id]
            {
                get
                {
                    return ((EmailAttachment)(base[id]));
                }
            }

            /// <summary>
            /// Pobiera załączniki po tablicy identyfikatorów numerycznych.
            /// </summary>
            public new EmailAttachment[] this[int[] ids]
            {
                get
                {
                    return ((EmailAttachment[])(base[ids]));
                }
            }

            /// <summary>
            /// Pobiera załącznik po identyfikatorze GUID.
            /// </summary>
            public new EmailAttachment this[System.Guid guid]
            {
                get
                {
                    return ((EmailAttachment)(base[guid]));
                }
            }

            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new EmailAttachment();
            }

            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("EmailMessageId");
                names.Append(divider);
                names.Append("FileName");
                names.Append(divider);
                names.Append("CreationDate");
            }

            /// <summary>
            /// Klucz na identyfikatorze wiadomości nadrzędnej.
            /// </summary>
            public class WgEmailMessageIdKey : Soneta.Business.Key<EmailAttachment>
            {
                internal WgEmailMessageIdKey(Soneta.Business.Table table) : 
                        base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                                ((EmailsModule.EmailAttachmentRecord)(rec)).EmailMessageId.TrimEnd(),
                                row.ID};
                }

                /// <summary>
                /// Pobiera załączniki dla podanego identyfikatora wiadomości nadrzędnej.
                /// </summary>
                public Soneta.Business.SubTable<EmailAttachment> this[string emailmessageid]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<EmailAttachment>(this, emailmessageid);
                    }
                }
            }
        }

        /// <summary>
        /// Wiersz załącznika do wiadomości e-mail udostępniający dane rekordu z bazy.
        /// </summary>
        [Soneta.Types.CaptionAttribute("Zalaczniki wiadomosci e-mail")]
        public abstract class EmailAttachmentRow : Soneta.Business.GuidedRow
        {
            private EmailAttachmentRecord record;
            public const int EmailMessageIdLength = 36;
            public const int FileNameLength = 255;

            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                this.record = ((EmailAttachmentRecord)(rec));
            }

            protected EmailAttachmentRow() : 
                    base(true)
            {
            }

            protected override Soneta.Business.Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Identyfikator wiadomości, do której należy załącznik.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Id powiazanego emaila")]
            [Soneta.Types.MaxLengthAttribute(36)]
            public string EmailMessageId
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.EmailMessageId;
                }
                set
                {
                    EmailAttachmentSchema.EmailMessageIdBeforeEdit?.Invoke(((EmailAttachment)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > EmailMessageIdLength))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "EmailMessageId", EmailMessageIdLength);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.EmailMessageId = value;
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        this.ResyncSet(EmailsModule.keyInfoEmailAttachmentWgEmailMessageId);
                    }
                    EmailAttachmentSchema.EmailMessageIdAfterEdit?.Invoke(((EmailAttachment)(this)));
                }
            }

            /// <summary>
            /// Nazwa pliku załącznika.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Nazwa pliku")]
            [Soneta.Types.MaxLengthAttribute(255)]
            public string FileName
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.FileName;
                }
                set
                {
                    EmailAttachmentSchema.FileNameBeforeEdit?.Invoke(((EmailAttachment)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if ((value.Length > FileNameLength))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "FileName", FileNameLength);
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.FileName = value;
                    EmailAttachmentSchema.FileNameAfterEdit?.Invoke(((EmailAttachment)(this)));
                }
            }

            /// <summary>
            /// Zawartość pliku załącznika w postaci binarnej.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Zawartosc pliku w bajtach")]
            public Soneta.Business.MemoBin Bytes
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    if ((this.record.Bytes == null))
                    {
                        this.record.Bytes = this.CreateMemoBin("Bytes");
                    }
                    return this.record.Bytes;
                }
                set
                {
                    EmailAttachmentSchema.BytesBeforeEdit?.Invoke(((EmailAttachment)(this)), ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.Bytes = value;
                    EmailAttachmentSchema.BytesAfterEdit?.Invoke(((EmailAttachment)(this)));
                }
            }

            /// <summary>
            /// Data utworzenia załącznika.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Data utworzenia")]
            public System.DateTime CreationDate
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.CreationDate;
                }
                set
                {
                    EmailAttachmentSchema.CreationDateBeforeEdit?.Invoke(((EmailAttachment)(this)), ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.CreationDate = value;
                    EmailAttachmentSchema.CreationDateAfterEdit?.Invoke(((EmailAttachment)(this)));
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new EmailAttachments Table
            {
                get
                {
                    return ((EmailAttachments)(base.Table));
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new EmailsModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }

            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return EmailsModule.EmailAttachmentsTableInfo;
                }
            }

            /// <summary>
            /// Zwraca prawa dostępu wyliczone na podstawie ustawień praw dostępu dla poszczególnych danych.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                Soneta.Business.AccessRights objectRights = this.CalcObjectRight();
                EmailAttachmentSchema.OnCalcObjectRight?.Invoke(((EmailAttachment)(this)), ref objectRights);
                return objectRights;
            }

            /// <summary>
            /// Zwraca prawa dostępu nadrzędnego obiektu wyliczone na podstawie praw dostępu dla poszczególnych elementów.
            /// </summary>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                Soneta.Business.AccessRights objectRights = this.CalcParentsObjectRight();
                EmailAttachmentSchema.OnCalcParentsObjectRight?.Invoke(((EmailAttachment)(this)), ref objectRights);
                return objectRights;
            }

            protected override bool CalcReadOnly()
            {
                bool readOnly = default;
                EmailAttachmentSchema.OnCalcReadOnly?.Invoke(((EmailAttachment)(this)), ref readOnly);
                return readOnly;
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                EmailAttachmentSchema.OnAdded?.Invoke(((EmailAttachment)(this)));
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                EmailAttachmentSchema.OnLoaded?.Invoke(((EmailAttachment)(this)));
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                EmailAttachmentSchema.OnEditing?.Invoke(((EmailAttachment)(this)));
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                EmailAttachmentSchema.OnDeleting?.Invoke(((EmailAttachment)(this)));
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                EmailAttachmentSchema.OnDeleted?.Invoke(((EmailAttachment)(this)));
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                EmailAttachmentSchema.OnRepacked?.Invoke(((EmailAttachment)(this)));
            }
        }

        /// <summary>
        /// Rekord załącznika — bezpośrednia reprezentacja danych w bazie danych.
        /// </summary>
        public sealed class EmailAttachmentRecord : Soneta.Business.GuidedRecord
        {
            [Soneta.Types.MaxLengthAttribute(36)]
            public string EmailMessageId = "";
            [Soneta.Types.MaxLengthAttribute(255)]
            public string FileName = "";
            public Soneta.Business.MemoBin Bytes;
            public System.DateTime CreationDate;

            public override Soneta.Business.Record Clone()
            {
                EmailAttachmentRecord tmp = ((EmailAttachmentRecord)(this.MemberwiseClone()));
                if ((this.Bytes != null))
                {
                    tmp.Bytes = this.Bytes.Clone();
                }
                return tmp;
            }

            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.EmailMessageId = creator.Read_string();
                this.FileName = creator.Read_string();
                this.CreationDate = creator.Read_datetime();
            }
        }

        /// <summary>
        /// Schemat załącznika e-maila. Zawiera metody do rejestracji zdarzeń oraz kontroli modyfikacji.
        /// </summary>
        public static class EmailAttachmentSchema
        {
            #region Delegates
            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, string> EmailMessageIdBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> EmailMessageIdAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, string> FileNameBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> FileNameAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, Soneta.Business.MemoBin> BytesBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> BytesAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, System.DateTime> CreationDateBeforeEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> CreationDateAfterEdit;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> OnLoaded;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> OnAdded;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> OnEditing;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> OnDeleting;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> OnDeleted;

            internal static Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> OnRepacked;

            internal static Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailAttachmentRow> OnCalcObjectRight;

            internal static Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailAttachmentRow> OnCalcParentsObjectRight;

            internal static Soneta.Business.RowReadOnlyDelegate<EmailsModule.EmailAttachmentRow> OnCalcReadOnly;
            #endregion

            public static void AddEmailMessageIdBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, string> value)
            {
                EmailMessageIdBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, string>)(System.Delegate.Combine(EmailMessageIdBeforeEdit, value)));
            }

            public static void AddEmailMessageIdAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                EmailMessageIdAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(EmailMessageIdAfterEdit, value)));
            }

            public static void AddFileNameBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, string> value)
            {
                FileNameBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, string>)(System.Delegate.Combine(FileNameBeforeEdit, value)));
            }

            public static void AddFileNameAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                FileNameAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(FileNameAfterEdit, value)));
            }

            public static void AddBytesBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, Soneta.Business.MemoBin> value)
            {
                BytesBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, Soneta.Business.MemoBin>)(System.Delegate.Combine(BytesBeforeEdit, value)));
            }

            public static void AddBytesAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                BytesAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(BytesAfterEdit, value)));
            }

            public static void AddCreationDateBeforeEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, System.DateTime> value)
            {
                CreationDateBeforeEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow, System.DateTime>)(System.Delegate.Combine(CreationDateBeforeEdit, value)));
            }

            public static void AddCreationDateAfterEdit(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                CreationDateAfterEdit = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(CreationDateAfterEdit, value)));
            }

            public static void AddOnLoaded(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnLoaded = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnLoaded, value)));
            }

            public static void AddOnAdded(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnAdded = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnAdded, value)));
            }

            public static void AddOnEditing(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnEditing = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnEditing, value)));
            }

            public static void AddOnDeleting(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnDeleting = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnDeleting, value)));
            }

            public static void AddOnDeleted(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnDeleted = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnDeleted, value)));
            }

            public static void AddOnRepacked(Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnRepacked = ((Soneta.Business.RowDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnRepacked, value)));
            }

            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }

            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }

            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<EmailsModule.EmailAttachmentRow> value)
            {
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<EmailsModule.EmailAttachmentRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
    }
}
