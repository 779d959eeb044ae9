/*
 * Keeps at most one registered open form per concrete form type, in a static dictionary that every
 * form in the process shares. Create either returns the registered instance or builds a new one,
 * restores its saved layout from application settings, and hooks closing so the layout is written
 * back and the entry dropped. The hiding Show overloads register a form shown directly, or move
 * focus to the already registered one instead of showing a second window. OnClosed removes the
 * entry, but only when the closing form is the registered one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValnoRa
{
    public class OneInstanceForm : MIMEREXForm
    {
        // Save instance of form
        private static Dictionary<Type, Form> _instances = new Dictionary<Type, Form>();

        public OneInstanceForm()
        {
        }

        /// <summary>
        /// When an instance is registered, args are ignored and that instance comes back unchanged;
        /// otherwise Activator picks the constructor of T matching args, e.g.
        /// Create&lt;LocaleForm&gt;(culture) calls a LocaleForm constructor taking the culture.
        /// </summary>
        public static T Create<T>(params object[] args) where T : Form
        {
            if (!_instances.ContainsKey(typeof(T)))
            {
                T form = (T)Activator.CreateInstance(typeof(T), args);
                // The full type name is the key into the settings Forms table, both for loading
                // here and for saving on close.
                string typeName = typeof(T).ToString();

                // Load configuration
                if (Properties.Settings.Default.Forms != null && Properties.Settings.Default.Forms.ContainsKey(typeName))
                {
                    ((Mimerex.FormConfiguration)Properties.Settings.Default.Forms[typeName]).SetupForm(form);
                }

                // Add it to the dictionary
                _instances.Add(typeof(T), form);
                // Both this handler and OnClosed remove the entry; a second Remove on a missing
                // key returns false without throwing.
                form.FormClosed += (sender, e) => { _instances.Remove(typeof(T)); };

                // Save configuration
                form.FormClosing += (sender, e) =>
                {
                    Mimerex.FormConfiguration conf = new Mimerex.FormConfiguration(form);
                    if (Properties.Settings.Default.Forms == null)
                    {
                        Properties.Settings.Default.Forms = new System.Collections.Hashtable();
                    }

                    if (Properties.Settings.Default.Forms.ContainsKey(typeName))
                    {
                        Properties.Settings.Default.Forms[typeName] = conf;
                    }
                    else
                    {
                        Properties.Settings.Default.Forms.Add(typeName, conf);
                    }

                    Properties.Settings.Default.Save();
                };

                return form;
            }
            else
            {
                return (T)_instances[typeof(T)];
            }
        }

        public static T ShowOnlyOne<T>(params object[] args) where T : Form
        {
            T selected = Create<T>(args);
            selected.Activate();
            selected.Show();
            selected.BringToFront();

            return selected;
        }

        /// <summary>
        /// You can get instance of form using this method
        /// </summary>
        /// <typeparam name="T">Type of form</typeparam>
        /// <returns>Instance of form or Null</returns>
        public static T GetInstance<T>() where T : Form
        {
            if (_instances.ContainsKey(typeof(T)))
            {
                return (T)_instances[typeof(T)];
            }

            return null;
        }

        // Show this form
        public new void Show()
        {
            Type type = this.GetType();
            // A second instance of the same type is never shown; focus moves to the registered one
            // instead. The instance that Create registered is shown.
            if (!_instances.ContainsKey(type) || _instances[type] == this)
            {
                // A form built with new and shown here is registered too, but it gets no layout
                // load or save, since only Create attaches those.
                _instances[type] = this;
                base.Show();
            }
            else
            {
                var selected = _instances[type];
                selected.BringToFront();
                selected.Activate();
            }
        }

        public new void Show(IWin32Window owner)
        {
            Type type = this.GetType();
            if (!_instances.ContainsKey(this.GetType()) || _instances[type] == this)
            {
                _instances[type] = this;
                base.Show(owner);
            }
            else
            {
                var selected = _instances[this.GetType()];
                selected.BringToFront();
                selected.Activate();
            }
        }

        /// <summary>
        /// The finally block removes the entry even if a Closed handler throws. The identity check
        /// keeps a closed, unregistered duplicate from dropping the registered form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            try
            {
                base.OnClosed(e);
            }
            finally
            {
                Type type = this.GetType();
                if (_instances.ContainsKey(type) && _instances[type] == this)
                {
                    _instances.Remove(type);
                }
            }
        }
    }
}
