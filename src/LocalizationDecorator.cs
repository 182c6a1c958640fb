/*
 * Decorator link with no fields, whose Job receives the MenuController passed along the chain.
 */
using UnityEngine;
public class LocalizationDecorator : Decorator {
    protected override void Job(MenuController mc) {
    }
}
