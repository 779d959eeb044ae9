namespace Mimerex.Global
{
    using System;
    using System.Text;

    public static class StringLib
    {
        /// <summary>
        /// The type and message of the exception and of each inner exception, one per line.
        /// </summary>
        public static string ExplodeException(Exception e)
        {
            StringBuilder sb = new StringBuilder();
            for (Exception ex = e; ex != null; ex = ex.InnerException)
            {
                if (sb.Length > 0)
                    sb.AppendLine().Append(" ---> ");
                sb.Append(ex.GetType().FullName).Append(": ").Append(ex.Message);
            }
            return sb.ToString();
        }
    }
}
