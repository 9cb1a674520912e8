/*
 * A tree node that stores a name, a number and a description, and has its own selection flag. The
 * flag starts false and changes only through setSelected.
 */
using System;
using System.Windows.Forms;

namespace SmartDeviceSNMP
{
    public class MyTreeNode:TreeNode
    {
        private String name;
        private int number;
        private String description;
        private bool selected = false;
        /// <summary>
        /// Only the name goes to the base node as its displayed text. The number and description
        /// are stored here and read back through the getters.
        /// </summary>
        public MyTreeNode(String _name, int _number, String _description)
            : base(_name)
        {
            this.name = _name;
            this.number = _number;
            this.description = _description;
        }
        public String getName()
        {
            return this.name;
        }
        public int getNumber()
        {
            return this.number;
        }
        public void setSelected(bool _selected)
        {
            this.selected = _selected;
        }
        public bool getSelected()
        {
            return this.selected;
        }
        public String getDescription()
        {
            return this.description;
        }
    }
}
