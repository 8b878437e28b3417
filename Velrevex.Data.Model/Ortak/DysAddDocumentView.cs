/*
 * Carries the input for adding one document: a file path, a description, keywords and an optional
 * document type id. It has no base class and no change notification, so each setter only stores
 * its value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Ortak
{
    public class DysAddDocumentView
    {
        string _FilePath;
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        string _FileDescription;
        public string FileDescription
        {
            get { return _FileDescription; }
            set { _FileDescription = value; }
        }

        string _KeyWords;
        public string KeyWords
        {
            get { return _KeyWords; }
            set { _KeyWords = value; }
        }

        /// <summary>
        /// Null means no document type was chosen.
        /// </summary>
        int? _DysDokumanTipId;
        public int? DysDokumanTipId
        {
            get { return _DysDokumanTipId; }
            set { _DysDokumanTipId = value; }
        }


    }
}
