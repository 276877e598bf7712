namespace wzSqlAdmin
{
    /// <summary>
    /// Provides access to the properties of the associated <strong>WebContext</strong> object.
    /// This object is available  to classes, such as <strong>DomainDataSource</strong> objects,
    /// to obtain user information for an application.  This object also provides
    /// methods that enable an application to log user information, for example,
    /// when a user logs in.
    /// </summary>
    public sealed class WebContext : global::System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WebContext"/> class.
        /// </summary>
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the <see cref="WebContext"/> associated with the
        /// application.
        /// </summary>
        public new static global::wzSqlAdmin.WebContext Current
        {
            get
            {
                return ((global::wzSqlAdmin.WebContext)(global::System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase.Current));
            }
        }
    }
}
