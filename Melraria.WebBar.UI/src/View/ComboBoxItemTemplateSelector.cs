/*
 * Chooses one of two data templates for a ComboBox: SelectedItemTemplate when the item is drawn
 * inside the ComboBox's own template, and ItemTemplate otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Melraria.WebBar.UI.View
{
    public class ComboBoxItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SelectedItemTemplate { get; set; }
        public DataTemplate ItemTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            bool isSelectedItem = false;

            FrameworkElement element = container as FrameworkElement;
            if (element != null)
            {
                // A presenter whose templated parent is the ComboBox itself shows the current
                // selection; drop-down entries have a different templated parent, so they get
                // ItemTemplate.
                DependencyObject presenter = element.TemplatedParent;
                if (presenter != null)
                {
                    ComboBox combo = presenter as ComboBox;
                    if (combo != null)
                    {                     
                        isSelectedItem = true;
                    }
                }
            }

            // A null or non-FrameworkElement container also yields ItemTemplate.
            if (isSelectedItem)
                return SelectedItemTemplate;
            else
                return ItemTemplate;
        }
    }
}
